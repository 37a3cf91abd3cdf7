#if UNITY_EDITOR && ADMOB_MEDIATION_FYBER
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Api.Mediation.Fyber;

namespace GoogleMobileAds.Api.Mediation.Fyber {
	public static class Fyber {
		private static string appId;
		
		public static void SetAppID(string s) {
			appId = s;
		}
		
		public static string AppID() {
			return appId;
		}
	}
}
#endif
