/*
 * Handles mode selection. Enabling the panel clears all three mode flags and highlights, disables
 * Next and shows an ad. Picking a mode highlights its button, sets its PlayerPrefs flag to 1 and
 * enables Next. Next then opens the panel for whichever flag is set, checked in the order hunting,
 * fun, free.
 */
using UnityEngine;
using UnityEngine.UI;

public class modeSelection : MonoBehaviour {

	public GameObject[] modeButton;			//0 = Hunting, 1 = Fun, 2 = Free

	public GameObject backPanel;
	public GameObject[] nextPanel;

	public Button _next;



	void OnEnable()
	{
		Hide ();
		
		_next.interactable = false;

		AdsNetwork.ShowNonIncentiveAd ("startapp");
	}

	void Hide()
	{
		for (int i = 0; i < modeButton.Length; i++) {
			
			// Child 0 of each button is its selection marker, shown only on the picked mode.
			modeButton [i].transform.GetChild (0).gameObject.SetActive (false);
			modeButton [i].transform.localScale = Vector3.one;

			PlayerPrefs.SetInt ("huntingMode", 0);
			PlayerPrefs.SetInt ("funMode", 0);
			PlayerPrefs.SetInt ("freeMode", 0);
		}
	}

	public void _OnModeHandler(Button btn)
	{
		Hide ();

		AudioManager._Instance.buttonSound1 ();
		
		// Cases match the clicked button's name, but the scaling uses fixed modeButton indices, so
		// the names and the array order must agree. An unknown name leaves every flag and
		// highlight cleared without changing Next.
		switch (btn.gameObject.name) {
		case "hunting":
			btn.transform.GetChild (0).gameObject.SetActive (true);
			modeButton [0].transform.localScale = new Vector3 (1.1f, 1.1f, 1.1f);

			PlayerPrefs.SetInt ("huntingMode", 1);
			Debug.Log ("Hunting Mode....");

			_next.interactable = true;

			break;
		case "fun":
			btn.transform.GetChild (0).gameObject.SetActive (true);
			modeButton [1].transform.localScale = new Vector3 (1.1f, 1.1f, 1.1f);

			PlayerPrefs.SetInt ("funMode", 1);
			Debug.Log ("Fun Mode....");

			_next.interactable = true;

			break;
		case "free":
			btn.transform.GetChild (0).gameObject.SetActive (true);
			modeButton [2].transform.localScale = new Vector3 (1.1f, 1.1f, 1.1f);

			PlayerPrefs.SetInt ("freeMode", 1);
			Debug.Log ("Free Mode....");

			_next.interactable = true;

			break;
		}
	}



	public void _OnNext()
	{
		AudioManager._Instance.buttonSound ();

		// Hide clears every flag first, so at most one is 1 here; if none is set, no panel opens.
		if (PlayerPrefs.GetInt ("huntingMode") == 1) {
			nextPanel [0].SetActive (true);
			Debug.Log ("Hunting Mode...");

		} else if (PlayerPrefs.GetInt ("funMode") == 1) {
			nextPanel [1].SetActive (true);
			Debug.Log ("Fun Mode...");

		} else if (PlayerPrefs.GetInt ("freeMode") == 1) {
			nextPanel [2].SetActive (true);
			Debug.Log ("Free Mode...");

		}
	}

	public void _OnBack()
	{
		AudioManager._Instance.buttonSound ();
		Application.LoadLevel ("MainMenu");
	}
}
