// Stand-ins for the Easy Mobile plug-in's AdManager and AnimatedClip. No ad network runs here:
// an interstitial is only made ready by a load and used up by a show.
using UnityEngine;

namespace EasyMobile
{
    public static class AdManager
    {
        private static bool interstitialReady;

        public static void LoadInterstitialAd()
        {
            interstitialReady = true;
        }

        public static bool IsInterstitialAdReady()
        {
            return interstitialReady;
        }

        public static void ShowInterstitialAd()
        {
            if (interstitialReady)
            {
                interstitialReady = false;
                Debug.Log("Interstitial ad shown");
            }
        }
    }

    public class AnimatedClip
    {
    }
}
