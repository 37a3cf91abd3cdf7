/*
 * Drives the main menu. Escape plays the main panel's animation and shows a Unity ad once, until
 * the No button clears the flag. Named buttons play a sound and then open store links from
 * UserPreferences, quit, or load the PromoGame scene 0.6 seconds after the panel animation starts.
 */
using UnityEngine;
using ChartboostSDK;

public class mmManager : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		Time.timeScale = 1f;
	}
	public GameObject exitPanel;
	public GameObject mainPanel;
	bool isExitPanelshown = false;
	// Update is called once per frame
	void Update ()
	{
		// The flag blocks repeated Escape presses from replaying the animation and the ad; only No
		// clears it.
		if (Input.GetKeyDown (KeyCode.Escape) && !isExitPanelshown) {
			isExitPanelshown = true;
			ForwardAnimateObject (mainPanel);
			AdsNetwork.ShowNonIncentiveAd ("unity");
		}
	}

	public void _OnButtonPress (GameObject obj)
	{
		// Buttons are matched by GameObject name, so renaming a button in the scene breaks its
		// case, and an unmatched name does nothing.
		switch (obj.name) {
		case "Play":
			AudioManager._Instance.buttonSound ();
			ForwardAnimateObject (mainPanel);
			// Invoke finds loadNextLevel by its string name, so renaming that method silently
			// stops the scene load.
			Invoke ("loadNextLevel", 0.6f);
			return;
		case "More":
			AudioManager._Instance.buttonSound ();
			Application.OpenURL (UserPreferences.moreAppsLink);
			return;
		case "Rate":
			AudioManager._Instance.buttonSound ();
			Application.OpenURL (UserPreferences.rateUsLink);
			return;
		case "Yes":
			Application.Quit ();
			AudioManager._Instance.buttonSound ();
			return;
		case "No":
			ReverseAnimateObject (mainPanel);
			AudioManager._Instance.buttonSound ();
			isExitPanelshown = false;
			return;
		case "FreeCoins":
			AudioManager._Instance.buttonSound ();
			break;
		}
	}

	void loadNextLevel ()
	{
		Application.LoadLevel ("PromoGame");
	}

	void ReverseAnimateObject (GameObject obj)
	{
		Animation anim = obj.GetComponent<Animation> ();
		string animName = string.Empty;
		// The loop keeps the name of the last clip it enumerates; with no clips, animName stays
		// empty.
		foreach (AnimationState state in anim) {
			animName = state.name;
		}
		// A speed of -1 with the time set to the clip's length plays the clip backward from its
		// end.
		anim [animName].speed = -1;
		anim [animName].time = anim [animName].length;
		anim.Play (animName);
	}

	void ForwardAnimateObject (GameObject obj)
	{
		obj.SetActive (true);
		Animation anim = obj.GetComponent<Animation> ();
		string animName = string.Empty;
		foreach (AnimationState state in anim) {
			animName = state.name;
		}
		anim [animName].speed = 1;
		anim.Play (animName);
	}

	public enum developer
	{
		Galvodex,
		Torteren,
		Privelin
	}
}
