// Stand-in for the Unity Ads plug-in (UnityEngine.Advertisements). An ad service is not rebuilt here:
// it is supported, ready once initialized, plays nothing, prints the placement it was asked for
// and reports Finished to the caller's callback.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        static bool initialized;

        public static bool isSupported => true;

        public static void Initialize(string gameId) => initialized = true;

        public static bool IsReady(string placementId) => initialized;

        public static void Show(string placementId) => Show(placementId, null);

        public static void Show(string placementId, ShowOptions options)
        {
            Console.WriteLine("[Unity Ads] " + placementId + " asked for (stand-in: nothing played)");
            options?.resultCallback?.Invoke(ShowResult.Finished);
        }
    }
}
