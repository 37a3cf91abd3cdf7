#if UNITY_EDITOR && ADMOB_MEDIATION_IRONSOURCE
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Api.Mediation.Ironsource;

namespace GoogleMobileAds.Api.Mediation.Ironsource {
	public static class IronSource {
		public static string GetSDKVersion() {
			return string.Empty;
		}
	}
}
#endif
