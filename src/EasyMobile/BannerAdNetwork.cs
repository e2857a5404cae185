/*
 * Banner-capable networks, valued to match the same members of AdNetwork.
 */
namespace EasyMobile
{
    /// <summary>
    /// Banner Ad network.
    /// </summary>
    public enum BannerAdNetwork
    {
        None = 0,
        AdMob = 2,
        Heyzap = 4
    }
}
