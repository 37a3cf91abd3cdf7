#if UNITY_EDITOR && ADMOB_MEDIATION_INMOBI
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Api.Mediation.Inmobi;

namespace GoogleMobileAds.Api.Mediation.Inmobi {
	public static class InMobi {
		public static string GetSDKVersion() {
			return string.Empty;
		}
	}
}
#endif
