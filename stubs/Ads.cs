// Stand-ins for the ad service, the camera fade and the ad types that GoogleMobileAds/Common names (not on these
// machines). The ad and the fade show nothing: each prints a line saying what a player would see.
using System;
using UnityEngine;

public static class AdsNetwork {
	public static void ShowNonIncentiveAd(string network){
		string id = network == "unity" ? " " + UserPreferences.unityGameId : network == "chartboost" ? " " + UserPreferences.chartboostAppId : string.Empty;
		Engine.Print("[ad] " + network + id);
	}
}

public class iTween {
	public static void CameraFadeAdd(){
	}

	public static void CameraFadeTo(float amount, float time){
		Engine.Print("[fade] to " + amount + " in " + time + " s");
	}
}

namespace GoogleMobileAds.Api {

	public class AdSize {
	}

	public class AdRequest {
	}

	public class AdFailedToLoadEventArgs : EventArgs {
	}

	public class CustomNativeEventArgs : EventArgs {
	}
}
