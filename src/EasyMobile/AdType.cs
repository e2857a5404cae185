/*
 * Ad formats; each one has its own network enum in this namespace.
 */
using UnityEngine;

namespace EasyMobile
{
    public enum AdType
    {
        Banner,
        Interstitial,
        Rewarded
    }
}
