/*
 * Banner anchor positions; GoogleMobileAds AdPosition opens with these six and adds Center.
 */
using UnityEngine;

namespace EasyMobile
{
    /// <summary>
    /// Banner ad position.
    /// </summary>
    public enum BannerAdPosition
    {
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
