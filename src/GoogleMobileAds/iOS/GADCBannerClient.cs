#if UNITY_IOS
using System;
using UnityEngine;

namespace GoogleMobileAds.iOS
{
    using Api;
    using Common;

    internal class GADCBannerClient : IBannerClient
    {
        private IntPtr bannerViewPtr;

        public event EventHandler<EventArgs> OnAdLoaded;

        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        public event EventHandler<EventArgs> OnAdOpening;

        public event EventHandler<EventArgs> OnAdClosed;

        public event EventHandler<EventArgs> OnAdLeavingApplication;

        #region Dummy interface implementation

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position) { }

        public void CreateBannerView(string adUnitId, AdSize adSize, int x, int y) { }

        public void LoadAd(AdRequest request) { }

        public void ShowBannerView() { }

        public void HideBannerView() { }
        public void DestroyBannerView() { }
        #endregion
    }
}
#endif
