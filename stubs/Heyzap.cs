// Stand-in for the Heyzap ads plug-in: only what AdsManager calls to show an interstitial.
// An ad service is not rebuilt here: an interstitial is available once fetched, and showing it
// shows nothing but prints that it was asked for.
using System;

namespace Heyzap
{
    public static class HZInterstitialAd
    {
        static bool fetched;

        public static void Fetch() => fetched = true;

        public static bool IsAvailable() => fetched;

        public static void Show()
        {
            fetched = false;
            Console.WriteLine("[Heyzap] interstitial asked for (stand-in: nothing shown)");
        }
    }
}
