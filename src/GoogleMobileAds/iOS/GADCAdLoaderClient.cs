#if UNITY_IOS
using System;
using UnityEngine;

namespace GoogleMobileAds.iOS
{
    using Api;
    using Common;

    internal class GADCAdLoaderClient : IAdLoaderClient
    {
        private IntPtr adLoaderPtr;

        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        public event EventHandler<CustomNativeEventArgs>
                OnCustomNativeTemplateAdLoaded;

        #region Dummy interface implementation

        public void LoadAd(AdRequest request)
        {
        }
        #endregion
    }
}
#endif
