#if UNITY_EDITOR && ADMOB_MEDIATION_ADCOLONY
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Api.Mediation.AdColony;

namespace GoogleMobileAds.Api.Mediation.AdColony {
	public static class AdColony {
		public static void SetVideoOrientation(
				MediationServerExtras.VideoOrientation orientation) {
		}
		
		public static string GetSDKVersion() {
			return string.Empty;
		}
	}
}
#endif
