/*
 * Loads the current mode's scene in the background with activation held back while a bar fills 10%
 * each second. ActivateScene releases the scene when the bar reaches 60%.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Loading : MonoBehaviour {

	private string sceneName = string.Empty;
	private string str = string.Empty;
	private AsyncOperation async = null;
	private float percent;
	public Image bar;
	
	void OnEnable(){
		if(PlayerPrefs.GetInt("huntingMode") == 1){
			sceneName = "Level1";
		}else if(PlayerPrefs.GetInt("funMode") == 1){
			sceneName = "Level1";
		}else if(PlayerPrefs.GetInt("freeMode") == 1){
			sceneName = "FreeMode";
		}
		
		StartCoroutine(LoadScene());
	}
	
	IEnumerator LoadScene(){
		// If no mode key is set, sceneName stays empty and nothing loads or fills.
		if(sceneName == string.Empty)
		{
			yield break;
		}
		
		load();
		async = Application.LoadLevelAsync (sceneName);
		
		// Held activation keeps the operation unfinished, so this coroutine waits until
		// ActivateScene or SwitchScene releases it.
		async.allowSceneActivation = false;
		yield return async;
	}
	
	void SwitchScene(){
		Debug.Log("switching");
		if (async != null) {
			async.allowSceneActivation = true;
		}
	}
	public void ActivateScene(){
		if (async != null) {
			async.allowSceneActivation = true;
		}
	}

	
	void load(){
		InvokeRepeating("ProgressBarCount",0.0f,1.0f);
	}

	/// <summary>
	/// The first tick runs at once, so percent reaches 60 on the sixth tick, about 5 s in, and
	/// activation is released then.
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
