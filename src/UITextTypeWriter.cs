/*
 * Types the current level's objective into this object's Text one character at a time. Start reads
 * the mode's selected level into Constant.CurrentLevelNo, and 0.1 s later the hunting or fun text
 * for that level is chosen. PlayText then writes the text out with a sound after each character.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class UITextTypeWriter : MonoBehaviour {

	private Text txt;
	private string story;

	// Use this for initialization
	void Start () {
		if(PlayerPrefs.GetInt("huntingMode") == 1){
			Constant.CurrentLevelNo = PlayerPrefs.GetInt("hLevelSelection",1);
			Invoke("assigCurrentLevelText",0.1f);
		}else if(PlayerPrefs.GetInt("funMode") == 1){
			Constant.CurrentLevelNo = PlayerPrefs.GetInt("fLevelSelection",1);
			Invoke("assigCurrentLevelText1",0.1f);
		}else if(PlayerPrefs.GetInt("freeMode") == 1){

		}
		
	}
	void assigCurrentLevelText(){
		txt = GetComponent<Text>();
		// A level outside 1 to 10 keeps the text the component already had, and that text is typed
		// instead.
		switch (Constant.CurrentLevelNo) {
		case 1:
			txt.text = "Blue whale is hurgy, try to eat 3 people.";
			break;
		case 2:
			txt.text = "Eat 5 people.";
			break;
		case 3:
			txt.text = "Eat 7 target.";
			break;
		case 4:
			txt.text = "Now time to go deep sea and eating fishes.";
			break;
		case 5:
			txt.text = "Eat 30 fishes in blue deep water.";
			break;
		case 6:
			txt.text = "Eat 8 people.";
			break;
		case 7:
			txt.text = "Eat 9 target.";
			break;
		case 8:
			txt.text = "Eat 11 people.";
			break;
		case 9:
			txt.text = "Eat 45 fishes into under water.";
			break;
		case 10:
			txt.text = "Now blue whale is to much hungry, its time for food.";
			break;
			
		default:
			break;
		}
		// The chosen text is saved and then cleared, so typing starts from an empty label.
		story = txt.text;
		txt.text = string.Empty;
		StartCoroutine("PlayText");
	}
	/// <summary>
	/// Follows the same flow as assigCurrentLevelText, using the fun-mode ring texts.
	/// </summary>
	void assigCurrentLevelText1(){
		txt = GetComponent<Text>();
		switch (Constant.CurrentLevelNo) {
		case 1:
			txt.text = "Its time to fun, Collect 2 ring";
			break;
		case 2:
			txt.text = "Collect 3 rings.";
			break;
		case 3:
			txt.text = "Collect 4 rings.";
			break;
		case 4:
			txt.text = "Collect 4 rings.";
			break;
		case 5:
			txt.text = "Collect 5 rings.";
			break;
		case 6:
			txt.text = "Collect 6 rings.";
			break;
		case 7:
			txt.text = "Collect 6 rings.";
			break;
		case 8:
			txt.text = "Collect 8 rings.";
			break;
		case 9:
			txt.text = "Collect 9 rings.";
			break;
		case 10:
			txt.text = "Collect 12 rings.";
			break;
			
		default:
			break;
		}
		story = txt.text;
		txt.text = string.Empty;
		StartCoroutine("PlayText");
	}
	
	/// <summary>
	/// Adds one character per 0.1 s of scaled time, so the 13 characters of "Eat 5 people." take
	/// about 1.3 s. The sound is skipped when AudioManager is absent.
	/// </summary>
	IEnumerator PlayText(){
		foreach (char character in story){
			txt.text += character;
			yield return new WaitForSeconds(0.1f);
			if (AudioManager._Instance != null) {
				AudioManager._Instance.txtWriteeSound();
			}
		}
	}
}
