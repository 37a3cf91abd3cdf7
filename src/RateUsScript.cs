/*
 * Handles the rate dialog's three buttons. Each one calls GamePlayController.Instance.OnComplete
 * and hides the dialog. Rate and Never store RateUs as yes, so the dialog is not shown again.
 */
using UnityEngine;

public class RateUsScript : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	public void Later(){
        GamePlayController.Instance.OnComplete();
        AudioManager._Instance.buttonSound ();
		gameObject.SetActive(false);
	}
	public void Rate(){
		PlayerPrefs.SetString("RateUs","yes");
		Application.OpenURL(UserPreferences.rateUsLink);
        Invoke("_callLevel", 0.5f);
    }
    void _callLevel()
    {
        GamePlayController.Instance.OnComplete();
        gameObject.SetActive(false);

    }
    public void Never(){
		PlayerPrefs.SetString("RateUs","yes");
        GamePlayController.Instance.OnComplete();
        AudioManager._Instance.buttonSound ();
		gameObject.SetActive(false);
	}
}
