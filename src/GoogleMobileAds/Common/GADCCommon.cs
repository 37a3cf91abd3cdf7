/*
 * Declares internal interfaces for platform ad clients: banner and native express views that share
 * the same lifecycle events, an ad loader that reports custom native template ads or a failure,
 * and a reader for one loaded template's assets.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
	internal interface IBannerClient {
		event EventHandler<EventArgs> OnAdLoaded;
		event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		event EventHandler<EventArgs> OnAdOpening;
		event EventHandler<EventArgs> OnAdClosed;
		event EventHandler<EventArgs> OnAdLeavingApplication;
		
		/// <summary>
		/// Both overloads create the view: this one places it at a preset AdPosition, and the next
		/// one places it at explicit x and y coordinates.
		/// </summary>
		void CreateBannerView(string adUnitId, AdSize adSize,
		                      AdPosition position);
		
		void CreateBannerView(string adUnitId, AdSize adSize, int x, int y);
		
		void LoadAd(AdRequest request);
		
		void ShowBannerView();
		
		void HideBannerView();
		
		void DestroyBannerView();
	}
	
	internal interface INativeExpressAdClient {
		event EventHandler<EventArgs> OnAdLoaded;
		event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		event EventHandler<EventArgs> OnAdOpening;
		event EventHandler<EventArgs> OnAdClosed;
		event EventHandler<EventArgs> OnAdLeavingApplication;
		
		void CreateNativeExpressAdView(string adUnitId, AdSize adSize,
		                               AdPosition position);
		
		void CreateNativeExpressAdView(string adUnitId, AdSize adSize,
		                               int x, int y);
		
		void LoadAd(AdRequest request);
		
		void ShowNativeExpressAdView();
		
		void HideNativeExpressAdView();
		
		void DestroyNativeExpressAdView();
	}

	internal interface IAdLoaderClient {
		event System.EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		
		/// <summary>
		/// The loader has no plain loaded event; a success arrives only through this event,
		/// carrying CustomNativeEventArgs.
		/// </summary>
		event System.EventHandler<CustomNativeEventArgs>
				OnCustomNativeTemplateAdLoaded;
		
		void LoadAd(AdRequest request);
	}
	
	internal interface ICustomNativeTemplateClient {
		string GetTemplateId();
		
		/// <summary>
		/// Image assets come back as raw bytes, looked up by a string key.
		/// </summary>
		byte[] GetImageByteArray(string key);
		
		List<string> GetAvailableAssetNames();
		
		string GetText(string key);
		
		void PerformClick(string assetName);
		
		void RecordImpression();
	}
}
