/*
 * Interstitial-capable networks, in AdNetwork's order and with its values, so integer casts
 * between the two line up.
 */
namespace EasyMobile
{
    /// <summary>
    /// Interstitial ad networks.
    /// </summary>
    public enum InterstitialAdNetwork
    {
        None,
        AdColony,
        AdMob,
        Chartboost,
        Heyzap,
        UnityAds
    }
}
