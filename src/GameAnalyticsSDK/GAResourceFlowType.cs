 
/*
 * Resource flow codes: Source takes 1 and Sink 2, numbered implicitly after Undefined 0.
 */
namespace GameAnalyticsSDK
{
    public enum GAResourceFlowType
    {
        Undefined = 0,
        Source,
        Sink
    }
}
