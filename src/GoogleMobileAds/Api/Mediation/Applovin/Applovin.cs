#if UNITY_EDITOR && ADMOB_MEDIATION_APPLOVIN
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Api.Mediation.Applovin;

namespace GoogleMobileAds.Api.Mediation.Applovin {
	public static class AppLovin {
		public static string GetSdkVersion() {
			return string.Empty;
		}
	}
}
#endif
