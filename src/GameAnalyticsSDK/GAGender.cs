 
/*
 * Gender codes; 0 is Undefined, which is also what default(GAGender) yields.
 */
namespace GameAnalyticsSDK
{
    public enum GAGender
    {
        Undefined = 0,
        male = 1,
        female = 2,
    }
}
