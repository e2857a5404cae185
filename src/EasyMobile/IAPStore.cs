/*
 * Store names for in-app purchases: every supported store, plus an Android-only subset.
 */
using UnityEngine;

namespace EasyMobile
{
    /// <summary>
    /// The app store names.
    /// </summary>
    public enum IAPStore
    {
        AmazonApps,
        AppleAppStore,
        GooglePlay,
        MacAppStore,
        SamsungApps,
        WindowsStore
    }

    /// <summary>
    /// The Android stores.
    /// </summary>
    public enum IAPAndroidStore
    {
        /// <summary>
        /// This is value 0 here but 2 in IAPStore, so convert between the two enums by name.
        /// </summary>
        GooglePlay,
        AmazonAppStore,
        SamsungApps,
        NotSpecified
    }
}
