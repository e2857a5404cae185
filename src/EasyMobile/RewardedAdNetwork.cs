/*
 * Rewarded-capable networks, in AdNetwork's order, so each member has the same integer value.
 */
namespace EasyMobile
{
    /// <summary>
    /// Rewarded ad networks.
    /// </summary>
    public enum RewardedAdNetwork
    {
        None,
        AdColony,
        AdMob,
        Chartboost,
        Heyzap,
        UnityAds
    }
}
