// Stand-in for the Unity Ads SDK (UnityEngine.Advertisements): prints what it is asked to show.
namespace UnityEngine.Advertisements
{
    public class ShowOptions { }

    public static class Advertisement
    {
        public static bool isSupported { get { return true; } }
        public static bool isInitialized { get; private set; }
        public static void Initialize(string gameId) { isInitialized = true; }
        public static bool IsReady(string placementId) { return isInitialized; }
        public static void Show(string placementId, ShowOptions options) { Engine.output("Unity Ads: " + placementId + " shown"); }
    }
}
