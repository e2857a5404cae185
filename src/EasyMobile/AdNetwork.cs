/*
 * Lists every supported ad network with None first. This order fixes the integer values that
 * BannerAdNetwork reuses.
 */
namespace EasyMobile
{
    /// <summary>
    /// Represents an AD network.
    /// Please note that the availability of some networks depends on the Ad type that you should take
    /// care about (eg. Chartboost doesn't support Banner ads).
    /// </summary>
    public enum AdNetwork
    {
        None,
        AdColony,
        AdMob,
        Chartboost,
        Heyzap,
        UnityAds
    }
}
