#if UNITY_EDITOR && ADMOB_MEDIATION_CHARTBOOST
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Api.Mediation.Chartboost;

namespace GoogleMobileAds.Api.Mediation.Chartboost {
	public static class Chartboost {
		public static string GetSDKVersion() {
			return string.Empty;
		}
	}
}
#endif
