using UnityEngine;
using ChartboostSDK;

/// <summary>
/// This class used in Gameplay to toogle 
/// BW between play level mode and pause mode.
/// It also used to set some Ads in Gameplay
/// like pause Ad on Pause panel..!
/// </summary>

public class pauseScript :MonoBehaviour
{
	public GameObject pPanel;

	// Use this for initialization
	void Start ()
	{
	}

	// Update is called once per frame
	void Update ()
	{

	}

	/// <summary>
	/// PAUSE BUTTON PRESS EVENT
	/// Call this function when pause button is clicked from gameplay screen
	/// Also resets the timescale to 0, so the game is paused
	/// </summary>
	public void _OnPause ()
	{
		AudioManager._Instance.buttonSound ();		//set sound on button click
		// _OnRestart and _OnMain do not restore this, so the scene they load must set the time
		// scale back to 1.
		Time.timeScale = 0;		//set the time to 0, to pause the game

		// The ad is requested before the panel check, so it shows even when pPanel is unassigned.
		AdsNetwork.ShowNonIncentiveAd ("startapp");		//pause Ad from StartApp shows on Pause Event..!

		//if pause panel exist
		if (pPanel) {
			pPanel.SetActive (true);		//activated it when pause button is pressed on gameplay
		}
	}

	/// <summary>
	/// RESUME BUTTON PRESS EVENT
	/// Call this function when resume button is clicked from pause panel of gameplay screen
	/// Also toogle the timescale to 1, so the game is resume
	/// </summary>
	public void _OnResume ()
	{
		AudioManager._Instance.buttonSound ();
		Time.timeScale = 1;		//set the time to 1, to play the game

		//if pause panel exist
		if (pPanel) {
			pPanel.SetActive (false);		//deactivated it when resume button is pressd on pause panel
		}
	}

	/// <summary>
	/// RESET BUTTON PRESS EVENT
	/// Call this function when reset button is clicked from pause panel of gameplay screen
	/// </summary>
	public void _OnRestart ()
	{
		// The ad call comes first, then the current scene reloads straight away without waiting
		// for it.
		AdsNetwork.ShowNonIncentiveAd ("chartboost");		//A full-screen ad will pop-up when retart button press

		Application.LoadLevel (Application.loadedLevel);	//load the current loaded level, same level(Scene) reset
	}

	/// <summary>
	/// MAINMENU BUTTON PRESS EVENT
	/// Call this function when menu button is clicked from pause panel of gameplay screen
	/// </summary>
	public void _OnMain ()
	{
		AdsNetwork.ShowNonIncentiveAd ("unity");		//A Unity Ads video will play when main button press

		Application.LoadLevel ("MainMenu");		//load the MainMenu level(Scene)
	}
}
