/*
 * Ad anchor points; the first six match EasyMobile's BannerAdPosition by name and value, and
 * Center is added.
 */
namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The position where to anchor an ad in your app.
    /// </summary>
    public enum AdPosition
    {
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center
    }
}
