#if UNITY_EDITOR && ADMOB_MEDIATION_FLURRY
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Api.Mediation.Flurry;

namespace GoogleMobileAds.Api.Mediation.Flurry {
	public static class Flurry {
		public static string GetSDKVersion() {
			return string.Empty;
		}
	}
}
#endif
