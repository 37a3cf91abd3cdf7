/*
 * Runs one level of play. Awake resets the shared Constant flags and reads the chosen level from
 * PlayerPrefs to set the countdown and the target count. Update ends the level when
 * Constant.RingCount, raised by the pickup and kill scripts, reaches Constant.TotalRing, or fails
 * it when the countdown reaches zero. A win goes through OnRateShown, which fades the camera and
 * then shows the rate dialog, whose buttons call OnComplete, or calls OnComplete itself. Pause,
 * complete and fail nearly freeze play with SetTimeScale, and restart, next level and main menu
 * leave by loading scene 1 or 0.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;



public class GamePlayController : MonoBehaviour {

	public GameObject pausePanel;
	public GameObject gFailPanel;
	public GameObject gCompletePanel;
	public GameObject RateDialog;
	public GameObject objectivePanel;
	public GameObject loading;
	public GameObject _next;
	public GameObject[] UIObj;
	public GameObject[] UIImage;
	public GameObject HelicoterObj;
	public GameObject userGuidPanel;
	private int tempLevelNo = 1;
	private int levelCount;
	private string timeText = string.Empty;
	private string levelName;
	private float Minutes;
	private float Hours;
	private float Seconds;
	private bool isGameFail;
	private bool isAdDisplay;
	private int Clevel;
	private int Slevel;
	private int tEnemy;
	private int kEnemy;
	public Text lblTime;
	public Text lblKill;

    /// <summary>
    /// Set by the first controller to wake. Unity's null check treats a destroyed object as null,
    /// so the controller in a newly loaded scene can take its place.
    /// </summary>
    public static GamePlayController Instance;
    /// <summary>
    /// Seconds left in the level, taken from Constant.timeArr and counted down by scaled time in
    /// Update.
    /// </summary>
    private float totalTime;
	void Awake(){

        if (Instance == null)
        {
            Instance = this;
        }
		// The Constant flags are static and outlive scene loads, so they are reset here before any
		// Update reads them. The time scale may still be near zero from a pause or a fail.
		Time.timeScale = 1.0f;
		Constant.killEnemy = 0;
		Constant.isLevelFail = false;
		Constant.gamepause = false;
		Constant.isGameComplete = false;
		Constant.isGameOver = false;
		Constant.isLevelUp = false;
		Constant.isTimeUp = false;
		Constant.isBombDisplay = false;
		Constant.isAdDisplayOnRestart = false;
		Constant.isAdDisplayOnMainMenu = false;
		Constant.isTimeStart = true;
		Constant.isMoveToLevelSelection = false;
        Constant.ObjectiveShownComplte = false;
		Constant.RingCount = 0;
		Constant.TotalRing = 0;

		// Selections are stored 1-based, so level 3 reads index 2 of the time and target arrays.
		// Free mode sets neither, so totalTime and TotalRing stay at zero.
		if(PlayerPrefs.GetInt("huntingMode") == 1){
			Constant.CurrentLevelNo = PlayerPrefs.GetInt("hLevelSelection",1);
			tempLevelNo = Constant.CurrentLevelNo;
            totalTime = Constant.timeArr[tempLevelNo-1];
            Constant.TotalRing = Constant.enemyArr[tempLevelNo - 1];
		}else if(PlayerPrefs.GetInt("funMode") == 1){
			Constant.CurrentLevelNo = PlayerPrefs.GetInt("fLevelSelection",1);
			tempLevelNo = Constant.CurrentLevelNo;
            totalTime = Constant.timeArr[tempLevelNo-1];
			Constant.TotalRing = Constant.ringArr[tempLevelNo-1];
		}else if(PlayerPrefs.GetInt("freeMode") == 1){

		}
        Debug.Log("Total Enemy===" + Constant.TotalRing);
        Debug.Log("Killed Enemy===" + Constant.RingCount);

        // Level 10 is the last level, so its next-level button is hidden.
        if (tempLevelNo == 10)
        {
            _next.SetActive(false);
        }
	}
	private void hideLoading(){
		loading.SetActive(false);
	}
	
	public void OKButton(){
		if (AudioManager._Instance != null) {
			AudioManager._Instance.buttonSound ();
		}
		objectivePanel.SetActive (false);
	}
	void ShowMainPanel(){
		Constant.isTimeStart = true;
		objectivePanel.SetActive (false);
		AudioManager._Instance.PlayBgMusic ();
	}
	public void ObjecticeShown(){
		objectivePanel.SetActive (true);
	}
	// Update is called once per frame
	void Update ()
    {
        // Setting isGameOver makes this branch run only once.
        if (Constant.TotalRing <= Constant.RingCount && !Constant.isGameOver)
        {
            Constant.isGameOver = true;
            // The countdown stops with the win, so time running out later cannot fail the level.
            Constant.isTimeStart = false;
            StartCoroutine(OnRateShown());
        }

        if (lblKill)
        {
            lblKill.text = Constant.RingCount + "/" + Constant.TotalRing;
        }

        // The time is shown as whole minutes and seconds with no zero padding, so 65 s left shows
        // as 1:5.
        if (Constant.isTimeStart) {
			
			totalTime =totalTime- Time.deltaTime;
			CalculateTime ();
			timeText = string.Empty;
			timeText += (int)Minutes;
			timeText += ":";
			timeText += (int)Seconds;
            if(lblTime)
			lblTime.text = timeText;
			// The cast truncates toward zero, so this test holds for any totalTime between -1 and
			// 1. OnFail's own flag limits its ad and time-scale change to the first call.
			if((int)totalTime == 0 && !Constant.isTimeUp)
			{
				OnFail();
            }
		  }

    }
    public void OnRestart(){
		if (AudioManager._Instance != null) {
			AudioManager._Instance.adSource [1].volume = 1.0f;
			AudioManager._Instance.buttonSound ();
		}
		pausePanel.SetActive (false);
		// These clear the pair of flags that OnPause set. The ad below is requested either way.
		if (Constant.isAdDisplayOnRestart) {
			Constant.isAdDisplayOnRestart = false;
			Constant.isAdDisplayOnMainMenu = false;
		}
		AdsNetwork.ShowNonIncentiveAd ("chartboost");
		loading.SetActive(true);
		// Pause and fail leave the time scale near zero; free mode's loading in scene 1 needs it back.
		Time.timeScale = 1.0f;
		Application.LoadLevel(1);
	}
	public void OnResume(){
		Time.timeScale = 1.0f;
		if (AudioManager._Instance != null) {
			AudioManager._Instance.adSource[1].volume = 1.0f;
			AudioManager._Instance.buttonSound();
		}
		// Undoes what OnPause and SetTimeScale turned off.
		if(GameObject.Find("As")){
			GameObject.Find("As").GetComponent<AudioSource>().volume = 1.0f;
		}
		if(HelicoterObj){
			HelicoterObj.SetActive(true);
		}
		pausePanel.SetActive (false);
	}
	public void OnPause(){
		if (AudioManager._Instance != null) {
			AudioManager._Instance.buttonSound();
			AudioManager._Instance.adSource[1].volume = 0.0f;
		}
		pausePanel.SetActive(true);
		Constant.isAdDisplayOnMainMenu = true;
		Constant.isAdDisplayOnRestart = true;
		AdsNetwork.ShowNonIncentiveAd ("startapp");
		// MainMenu or OnRestart clear the two flags set above, and OnResume restores the volume,
		// time scale and helicopter.
		SetTimeScale();
		if(HelicoterObj){
			HelicoterObj.SetActive(false);
		}
	}
	public void MainMenu(){
		if (AudioManager._Instance != null) {
			AudioManager._Instance.adSource[1].volume = 1.0f;
			AudioManager._Instance.buttonSound();
		}
		if(Constant.isAdDisplayOnMainMenu){
			Constant.isAdDisplayOnMainMenu = false;
			Constant.isAdDisplayOnRestart = false;
		}
		AdsNetwork.ShowNonIncentiveAd ("unity");
		loading.SetActive(true);
		Application.LoadLevel(0);
	}
	
	/// <summary>
	/// Waits 2 s, fades the camera to black over 1 s, and waits 1 s more, all in scaled time. While
	/// RateUs is not stored as yes, the dialog is shown and its buttons call OnComplete. Once it is
	/// stored, OnComplete is called here directly.
	/// </summary>
	public IEnumerator OnRateShown(){
        Debug.Log("Call me...");
        yield return new WaitForSeconds(2.0f);
		iTween.CameraFadeAdd();
		iTween.CameraFadeTo(1.0f,1.0f);
        yield return new WaitForSeconds(1.0f);
		Constant.RateUsCount++;
		if(PlayerPrefs.GetString("RateUs") != "yes"){
			RateDialog.SetActive(true);
			Constant.RateUsCount = 0;
		}else{
			OnComplete();
            Invoke("OnComplete", 0.2f);
		}
	}
	/// <summary>
	/// The isGameComplete guard limits the sound and the ad to the first call. The time scale, the
	/// panel and the progress writes run on every call.
	/// </summary>
	public void OnComplete(){
		if (!Constant.isGameComplete) {
			Constant.isGameComplete = true;
			AudioManager._Instance.levelCompleteSound();
			AdsNetwork.ShowNonIncentiveAd ("unity");
		}
		SetTimeScale();

		gCompletePanel.SetActive(true);
		
		if(PlayerPrefs.GetInt("huntingMode") == 1){
			Slevel = PlayerPrefs.GetInt("hLevelSelection");
			Clevel = PlayerPrefs.GetInt("hLevelComplete");
		}else if(PlayerPrefs.GetInt("funMode") == 1){
			Slevel = PlayerPrefs.GetInt("fLevelSelection");
			Clevel = PlayerPrefs.GetInt("fLevelComplete");
		}
		// Only beating the highest unlocked level unlocks the next one, capped at 10. With 4
		// completed and level 4 selected, 5 is stored. Replaying level 2 writes 2 back as the
		// selection.
		if(Clevel == Slevel){
			if(Clevel <= 9){
				Clevel = Clevel + 1;
                if (PlayerPrefs.GetInt("huntingMode") == 1)
                {
                    PlayerPrefs.SetInt("hLevelComplete", Clevel);
                }
                else if (PlayerPrefs.GetInt("funMode") == 1)
                {
                    PlayerPrefs.SetInt("fLevelComplete", Clevel);
                }
            }
		}else{
            if (PlayerPrefs.GetInt("huntingMode") == 1)
            {
                PlayerPrefs.SetInt("hLevelSelection", Slevel);
            }
            else if (PlayerPrefs.GetInt("funMode") == 1)
            {
                PlayerPrefs.SetInt("fLevelSelection", Slevel);
            }
		}
	}
	public void OnFail(){
		if (!Constant.isLevelFail) {
			Constant.isLevelFail = true;
			Invoke ("SetTimeScale", 0.0f);
			AdsNetwork.ShowNonIncentiveAd ("unity");
		}
		// These run on every call, including each frame in which Update calls this while the
		// countdown reads zero.
		gFailPanel.SetActive (true);
		if(HelicoterObj){
			HelicoterObj.SetActive(false);
		}
	}
	/// <summary>
	/// Stores the next level as the selection and loads scene 1 at normal speed.
	/// isMoveToLevelSelection makes ObjectActive, in its Awake, show its second object instead of
	/// its first.
	/// </summary>
	public void NextLevel(){
		AudioManager._Instance.buttonSound ();
		Slevel = tempLevelNo + 1;
		if(PlayerPrefs.GetInt("huntingMode") == 1){
			PlayerPrefs.SetInt("hLevelSelection", Slevel);
		}else if(PlayerPrefs.GetInt("funMode") == 1){
			PlayerPrefs.SetInt("fLevelSelection", Slevel);
		}
		
		
		loading.SetActive(true);
		Constant.isMoveToLevelSelection = true;
		Time.timeScale = 1.0f;
		Application.LoadLevel(1);

	}
	IEnumerator OnLoadLevel(int val){
		Time.timeScale = 1.0f;
		yield return new WaitForSeconds(1.0f);
		SceneManager.LoadScene(val);
	}

	void CalculateTime(){
		
			// Minutes holds fractional total minutes and is cast only for display. Example: 125 s
			// gives Minutes 2.08 and Seconds 5.
			Minutes =totalTime/60;
			Hours = Minutes/60;
			Seconds = totalTime%60;
		
	}
	void SetTimeScale(){
		// Slows play to 0.0009 of normal speed rather than stopping it, so one scaled second takes
		// about 18.5 real minutes.
		Time.timeScale = 0.0009f;
		if(GameObject.Find("As")){
			GameObject.Find("As").GetComponent<AudioSource>().volume = 0.0f;
		}
	}
	
	/// <summary>
	/// Plays the object's last enumerated animation state backward from its end. The Animation
	/// needs at least one state, or the lookup by empty name fails.
	/// </summary>
	void ReverseAnimateObject(GameObject obj){
		Animation anim = obj.GetComponent<Animation>();
		string animName = string.Empty;
		foreach(AnimationState state in anim) {
			animName = state.name;
		}
		anim[animName].speed = -1;
		anim[animName].time = anim[animName].length;
		anim.Play(animName);
	}
	
	/// <summary>
	/// Activates the object and plays that same last state forward from its current time.
	/// </summary>
	void ForwardAnimateObject(GameObject obj){
		obj.SetActive(true);
		Animation anim = obj.GetComponent<Animation>();
		string animName = string.Empty;
		foreach(AnimationState state in anim) {
			animName = state.name;
		}
		anim[animName].speed = 1;
		anim.Play(animName);
	}
} 
