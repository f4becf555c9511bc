// Stand-in for GameAnalyticsSDK.GameAnalytics (the GameAnalytics Unity SDK): initialising
// sends nothing.
namespace GameAnalyticsSDK
{
    public class GameAnalytics : UnityEngine.MonoBehaviour
    {
        public static void Initialize() { }
    }
}
