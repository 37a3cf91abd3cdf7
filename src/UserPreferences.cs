using UnityEngine;
using UnityEngine.Advertisements;

#if UNITY_IOS
using UnityEngine.Advertisements.iOS;
#endif

public class UserPreferences : MonoBehaviour
{
	private string unityGameId_Android_SYTARA = "YOUR_UNITY_GAME_ID";
	private string admobBannerId_Android_SYTARA = "YOUR_ADMOB_BANNER_ID";
	private string admobInterstitialId_Android_SYTARA = "YOUR_ADMOB_INTERSTITIAL_ID";
	private string chartboostAppId_Android_SYTARA = "YOUR_CHARTBOOST_APP_ID";
	private string chartboostAppSignature_Android_SYTARA = "YOUR_CHARTBOOST_APP_SIGNATURE";

	private string unityGameId_iOS_SYTARA = "YOUR_UNITY_GAME_ID";
	private string admobBannerId_iOS_SYTARA = string.Empty;
	private string admobInterstitialId_iOS_SYTARA = string.Empty;
	private string chartboostAppId_iOS_SYTARA = string.Empty;
	private string chartboostAppSignature_iOS_SYTARA = string.Empty;

	private string moreAppsLink_Android_SYTARA = "https://play.google.com/store/apps/developer?id=Example+Studio+One";
	private string rateUsLink_Android_SYTARA = "https://play.google.com/store/apps/details?id=com.example.studioone.game";

	private string moreAppsLink_iOS_SYTARA = string.Empty;
	private string rateUsLink_iOS_SYTARA = string.Empty;



	private string unityGameId_Android_SA = "YOUR_UNITY_GAME_ID";
	private string admobBannerId_Android_SA = "YOUR_ADMOB_BANNER_ID";
	private string admobInterstitialId_Android_SA = "YOUR_ADMOB_INTERSTITIAL_ID";
	private string chartboostAppId_Android_SA = "YOUR_CHARTBOOST_APP_ID";
	private string chartboostAppSignature_Android_SA = "YOUR_CHARTBOOST_APP_SIGNATURE";
	private string adcolonyAppId_Android_SA = "YOUR_ADCOLONY_APP_ID";
	private string adColonyZoneId_Android_SA = "YOUR_ADCOLONY_ZONE_ID";

	private string unityGameId_iOS_SA = "YOUR_UNITY_GAME_ID";
	private string admobBannerId_iOS_SA = string.Empty;
	private string admobInterstitialId_iOS_SA = string.Empty;
	private string chartboostAppId_iOS_SA = string.Empty;
	private string chartboostAppSignature_iOS_SA = string.Empty;

	private string moreAppsLink_Android_SA = "https://play.google.com/store/apps/developer?id=Example+Studio+Two";
	private string rateUsLink_Android_SA = "https://play.google.com/store/apps/details?id=com.example.studiotwo.game";

	private string moreAppsLink_iOS_SA = string.Empty;
	private string rateUsLink_iOS_SA = string.Empty;



	private string unityGameId_Android_DORMENO = "YOUR_UNITY_GAME_ID";
	private string admobBannerId_Android_DORMENO = "YOUR_ADMOB_BANNER_ID";
	private string admobInterstitialId_Android_DORMENO = "YOUR_ADMOB_INTERSTITIAL_ID";
	private string chartboostAppId_Android_DORMENO = "YOUR_CHARTBOOST_APP_ID";
	private string chartboostAppSignature_Android_DORMENO = "YOUR_CHARTBOOST_APP_SIGNATURE";

	private string unityGameId_iOS_DORMENO = string.Empty;
	private string admobBannerId_iOS_DORMENO = string.Empty;
	private string admobInterstitialId_iOS_DORMENO = string.Empty;
	private string chartboostAppId_iOS_DORMENO = string.Empty;
	private string chartboostAppSignature_iOS_DORMENO = string.Empty;

	private string moreAppsLink_Android_DORMENO = "https://play.google.com/store/apps/developer?id=Example+Studio+Three";
	private string rateUsLink_Android_DORMENO = "https://play.google.com/store/apps/details?id=com.example.studiothree.game";

	private string moreAppsLink_iOS_DORMENO = string.Empty;
	private string rateUsLink_iOS_DORMENO = string.Empty;




	private string unityGameId_Android_GT = "YOUR_UNITY_GAME_ID";
	private string admobBannerId_Android_GT = "YOUR_ADMOB_BANNER_ID";
	private string admobInterstitialId_Android_GT = "YOUR_ADMOB_INTERSTITIAL_ID";
	private string chartboostAppId_Android_GT = "YOUR_CHARTBOOST_APP_ID";
	private string chartboostAppSignature_Android_GT = "YOUR_CHARTBOOST_APP_SIGNATURE";

	private string unityGameId_iOS_GT = string.Empty;
	private string admobBannerId_iOS_GT = string.Empty;
	private string admobInterstitialId_iOS_GT = string.Empty;
	private string chartboostAppId_iOS_GT = string.Empty;
	private string chartboostAppSignature_iOS_GT = string.Empty;

	private string moreAppsLink_Android_GT = "https://play.google.com/store/apps/developer?id=Example+Studio+Four";
	private string rateUsLink_Android_GT = "https://play.google.com/store/apps/details?id=com.example.studiofour.game";

	private string moreAppsLink_iOS_GT = string.Empty;
	private string rateUsLink_iOS_GT = string.Empty;




	private string unityGameId_Android_NORSAZA = "YOUR_UNITY_GAME_ID";
	private string admobBannerId_Android_NORSAZA = "YOUR_ADMOB_BANNER_ID";
	private string admobInterstitialId_Android_NORSAZA = "YOUR_ADMOB_INTERSTITIAL_ID";
	private string chartboostAppId_Android_NORSAZA = "YOUR_CHARTBOOST_APP_ID";
	private string chartboostAppSignature_Android_NORSAZA = "YOUR_CHARTBOOST_APP_SIGNATURE";

	private string unityGameId_iOS_NORSAZA = string.Empty;
	private string admobBannerId_iOS_NORSAZA = string.Empty;
	private string admobInterstitialId_iOS_NORSAZA = string.Empty;
	private string chartboostAppId_iOS_NORSAZA = string.Empty;
	private string chartboostAppSignature_iOS_NORSAZA = string.Empty;

	private string moreAppsLink_Android_NORSAZA = "https://play.google.com/store/apps/developer?id=Example+Studio+Five";
	private string rateUsLink_Android_NORSAZA = "https://play.google.com/store/apps/details?id=com.example.studiofive.game";

	private string moreAppsLink_iOS_NORSAZA = string.Empty;
	private string rateUsLink_iOS_NORSAZA = string.Empty;



	private string unityGameId_Android_IG = "YOUR_UNITY_GAME_ID";
	private string admobBannerId_Android_IG = "YOUR_ADMOB_BANNER_ID";
	private string admobInterstitialId_Android_IG = "YOUR_ADMOB_INTERSTITIAL_ID";
	private string chartboostAppId_Android_IG = "YOUR_CHARTBOOST_APP_ID";
	private string chartboostAppSignature_Android_IG = "YOUR_CHARTBOOST_APP_SIGNATURE";
	private string adcolonyAppId_Android_IG = string.Empty;
	private string adColonyZoneId_Android_IG = string.Empty;

	private string unityGameId_iOS_IG = string.Empty;
	private string admobBannerId_iOS_IG = string.Empty;
	private string admobInterstitialId_iOS_IG = string.Empty;
	private string chartboostAppId_iOS_IG = string.Empty;
	private string chartboostAppSignature_iOS_IG = string.Empty;

	private string moreAppsLink_Android_IG = "https://play.google.com/store/apps/developer?id=Example+Studio+Six";
	private string rateUsLink_Android_IG = "https://play.google.com/store/apps/details?id=com.example.studiosix.game";

	private string moreAppsLink_iOS_IG = string.Empty;
	private string rateUsLink_iOS_IG = string.Empty;




	public static string unityGameId = string.Empty;
	public static string admobBannerId = string.Empty;
	public static string admobInterstitialId = string.Empty;
	public static string chartboostAppId = string.Empty;
	public static string chartboostAppSignature = string.Empty;
	public static string adcolonyAppId = string.Empty;
	public static string adcolonyZoneId = string.Empty;
	public static string moreAppsLink = string.Empty;
	public static string rateUsLink = string.Empty;



	void Awake()
	{
		SetUserPreferences ("DORMENO");
		SetAdIds (GetUserPreferences ());
		SetStoreLinks (GetUserPreferences ());
	}

	void SetUserPreferences(string _user)
	{
		PlayerPrefs.SetString("UserPref",_user);
	}

	string GetUserPreferences()
	{
		return PlayerPrefs.GetString("UserPref",string.Empty);
	}

	void SetAdIds(string _userPref)
	{
		switch(_userPref)
		{
		case "SYTARA":
			unityGameId = unityGameId_Android_SYTARA;
			admobBannerId = admobBannerId_Android_SYTARA;
			admobInterstitialId = admobInterstitialId_Android_SYTARA;
			chartboostAppId = chartboostAppId_Android_SYTARA;
			chartboostAppSignature = chartboostAppSignature_Android_SYTARA;
			break;
		case "SA":
			unityGameId = unityGameId_Android_SA;
			admobBannerId = admobBannerId_Android_SA;
			admobInterstitialId = admobInterstitialId_Android_SA;
			chartboostAppId = chartboostAppId_Android_SA;
			chartboostAppSignature = chartboostAppSignature_Android_SA;
			adcolonyAppId = adcolonyAppId_Android_SA;
			adcolonyZoneId = adColonyZoneId_Android_SA;
			break;
		case "DORMENO":
			unityGameId = unityGameId_Android_DORMENO;
			admobBannerId = admobBannerId_Android_DORMENO;
			admobInterstitialId = admobInterstitialId_Android_DORMENO;
			chartboostAppId = chartboostAppId_Android_DORMENO;
			chartboostAppSignature = chartboostAppSignature_Android_DORMENO;
			break;
		case "GT":
			unityGameId = unityGameId_Android_GT;
			admobBannerId = admobBannerId_Android_GT;
			admobInterstitialId = admobInterstitialId_Android_GT;
			chartboostAppId = chartboostAppId_Android_GT;
			chartboostAppSignature = chartboostAppSignature_Android_GT;
			break;
		case "NORSAZA":
			unityGameId = unityGameId_Android_NORSAZA;
			admobBannerId = admobBannerId_Android_NORSAZA;
			admobInterstitialId = admobInterstitialId_Android_NORSAZA;
			chartboostAppId = chartboostAppId_Android_NORSAZA;
			chartboostAppSignature = chartboostAppSignature_Android_NORSAZA;
			break;
		case "IG":
			unityGameId = unityGameId_Android_IG;
			admobBannerId = admobBannerId_Android_IG;
			admobInterstitialId = admobInterstitialId_Android_IG;
			chartboostAppId = chartboostAppId_Android_IG;
			chartboostAppSignature = chartboostAppSignature_Android_IG;
			adcolonyAppId = adcolonyAppId_Android_IG;
			adcolonyZoneId = adColonyZoneId_Android_IG;
			break;
		}
	}

	void SetStoreLinks(string _userPref)
	{
		switch(_userPref)
		{
		case "SYTARA":
			moreAppsLink = moreAppsLink_Android_SYTARA;
			rateUsLink = rateUsLink_Android_SYTARA;
			break;
		case "SA":
			moreAppsLink = moreAppsLink_Android_SA;
			rateUsLink = rateUsLink_Android_SA;
			break;
		case "DORMENO":
			moreAppsLink = moreAppsLink_Android_DORMENO;
			rateUsLink = rateUsLink_Android_DORMENO;
			break;
		case "GT":
			moreAppsLink = moreAppsLink_Android_GT;
			rateUsLink = rateUsLink_Android_GT;
			break;
		case "NORSAZA":
			moreAppsLink = moreAppsLink_Android_NORSAZA;
			rateUsLink = rateUsLink_Android_NORSAZA;
			break;
		case "IG":
			moreAppsLink = moreAppsLink_Android_IG;
			rateUsLink = rateUsLink_Android_IG;
			break;
		}
	}
}
