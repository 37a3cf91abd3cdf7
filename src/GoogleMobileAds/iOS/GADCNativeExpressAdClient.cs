#if UNITY_IOS
using System;
using UnityEngine;

namespace GoogleMobileAds.iOS
{
    using Api;
    using Common;
    
    internal class GADCNativeExpressAdClient : INativeExpressAdClient
    {
        private IntPtr nativeExpressAdViewPtr;

        #region Dummy interface implementation

        public event EventHandler<EventArgs> OnAdLoaded;

        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        public event EventHandler<EventArgs> OnAdOpening;

        public event EventHandler<EventArgs> OnAdClosed;

        public event EventHandler<EventArgs> OnAdLeavingApplication;

        public void CreateNativeExpressAdView(string adUnitId, AdSize adSize,
                                              AdPosition position) { }

        public void CreateNativeExpressAdView(string adUnitId, AdSize adSize,
                                              int x, int y) { }

        public void LoadAd(AdRequest request) { }

        public void ShowNativeExpressAdView() { }

        public void HideNativeExpressAdView() { }

        public void DestroyNativeExpressAdView() { }
        #endregion
    }
}
#endif
