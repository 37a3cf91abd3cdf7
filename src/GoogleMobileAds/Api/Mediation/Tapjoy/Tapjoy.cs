#if UNITY_EDITOR && ADMOB_MEDIATION_TAPJOY
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Api.Mediation.Tapjoy;

namespace GoogleMobileAds.Api.Mediation.Tapjoy {
	public static class Tapjoy {
		public static string GetSDKVersion() {
			return string.Empty;
		}
	}
}
#endif
