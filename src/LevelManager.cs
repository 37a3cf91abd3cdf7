/*
 * Drives the level-select panel. Each time it is enabled, it reads how many levels the current
 * mode has unlocked, locks the buttons past that count and preselects the highest unlocked level.
 * OnClickLevel highlights a clicked level, but writes it as the mode's selection only if it is
 * unlocked. Next and Back hide the panel, and the progress helpers fill a bar in 10% steps each
 * second.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelManager : MonoBehaviour {
	
	private int selectedLevel = 1;
	public GameObject mainPanel;
	public GameObject loading;
	public GameObject[] level;
	public GameObject[] lockImg;
	public GameObject[] replaceImage;
	public GameObject _next;
	public Image bar;
	private float percent;
	public Vector3[] pos;
	
	
	private int unLockCount;
	private int IncreaseIndex = 1;
	public GameObject leftArrow;
	public GameObject rightArrow;
	private AsyncOperation async = null;
	
	void OnEnable(){
		
		unLockCount = 0;
		Time.timeScale = 1.0f;
		if(PlayerPrefs.GetInt("huntingMode") == 1){
			// The stored count defaults to 1, so level 1 starts unlocked.
			unLockCount = PlayerPrefs.GetInt("hLevelComplete",1);
            Debug.Log("Hunting Level Completed==="+unLockCount);
        }
		else if(PlayerPrefs.GetInt("funMode") == 1){
			unLockCount = PlayerPrefs.GetInt("fLevelComplete",1);
            Debug.Log("Fun Level Completed===" + unLockCount);
        }
		loading.SetActive(false);
		// lockImg needs at least ten entries, and replaceImage needs at least unLockCount.
		lockImg[0].SetActive(true);
		lockImg[1].SetActive(true);
		lockImg[2].SetActive(true);
		lockImg[3].SetActive(true);
		lockImg[4].SetActive(true);
		lockImg[5].SetActive(true);
		lockImg[6].SetActive(true);
		lockImg[7].SetActive(true);
		lockImg[8].SetActive(true);
		lockImg[9].SetActive(true);
		for (int i = 0; i < unLockCount; i++) {
			lockImg[i].SetActive(false);
			replaceImage[i].SetActive(false);
		}
		IncreaseIndex = unLockCount;
		// This rewrites the stored selection to the highest unlocked level each time the panel
		// opens.
		OnClickLevel(unLockCount);
        Debug.Log("UnLock Level =="+ unLockCount);

    }
    void Hide(){
	}
	// Update is called once per frame
	void Update () {
	}
	public void _OnRight(){
		AudioManager._Instance.buttonSound1 ();
		IncreaseIndex++;
	}
	public void _OnLeft(){
		AudioManager._Instance.buttonSound1 ();
		IncreaseIndex--;
	}
	/// <summary>
	/// val is 1-based and must lie between 1 and level.Length. A locked level is still scaled up as
	/// picked, but the selection is not written and Next stays disabled.
	/// </summary>
	public void OnClickLevel(int val){
		for (int i = 0; i < level.Length; i++) {
			replaceImage[i].SetActive(false);
			level[i].transform.localScale = new Vector3(0.89f,0.89f,0.89f);
		}
		if (val <= unLockCount) {
			selectedLevel = val;
            AudioManager._Instance.buttonSound();
			if (PlayerPrefs.GetInt("huntingMode") == 1) {
				PlayerPrefs.SetInt ("hLevelSelection", val);
			} else if (PlayerPrefs.GetInt ("funMode") == 1) {
				PlayerPrefs.SetInt("fLevelSelection", val);
			}
			replaceImage [selectedLevel - 1].SetActive (true);
			_next.GetComponent<Button> ().interactable = true;

		} else {
			AudioManager._Instance.buttonSound ();
			_next.GetComponent<Button> ().interactable = false;
		}
		
		level[val-1].transform.localScale = Vector3.one;
		
	}


    public void NextButton(){
		AudioManager._Instance.buttonSound ();
        AdsNetwork.ShowNonIncentiveAd ("chartboost");
		loading.SetActive(true);
        this.gameObject.SetActive(false);
    }
    public void BackButton(){
		AudioManager._Instance.buttonSound ();
		mainPanel.SetActive(true);
        this.gameObject.SetActive(false);
    }
	
	void loadScene(){
		load();
	}
	void load(){
		InvokeRepeating("ProgressBarCount",0.0f,1.0f);
	}
	public void ActivateScene(){
	}
	
	/// <summary>
	/// Adds 10 per call. percent holds exact multiples of 10, so the equality checks match on the
	/// sixth and tenth calls.
	/// </summary>
	void ProgressBarCount(){
		percent += 10;
		if(percent == 60){
			ActivateScene();
		}else if(percent == 100){
			CancelInvoke("ProgressBarCount");
		}
		bar.fillAmount = percent / 100.0f;
	}


	
	
}
