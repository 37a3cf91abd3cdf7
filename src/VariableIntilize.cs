/*
 * Seeds first-run defaults into PlayerPrefs at scene start and resets the time scale to 1. Each
 * key is written only when it is absent, so saved progress is never overwritten.
 */
using UnityEngine;

public class VariableIntilize : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
		Time.timeScale = 1f;
		// New players start with 500 cash, stored as a float, so it must be read back with
		// GetFloat.
		if (!PlayerPrefs.HasKey (Constant._Cash))
			PlayerPrefs.SetFloat (Constant._Cash, 500f);
		if (!PlayerPrefs.HasKey (Constant._CurrentLevel))
			PlayerPrefs.SetInt (Constant._CurrentLevel, 1);
		if (!PlayerPrefs.HasKey (Constant._LevelCompleted))
			PlayerPrefs.SetInt (Constant._LevelCompleted, 1);
		if (!PlayerPrefs.HasKey (Constant._Weapon4))
			PlayerPrefs.SetInt (Constant._Weapon4, 0);
		if (!PlayerPrefs.HasKey (Constant._Weapon5))
			PlayerPrefs.SetInt (Constant._Weapon5, 0);
		if (!PlayerPrefs.HasKey ("RateUs"))
			PlayerPrefs.SetString ("RateUs", "no");
		
		if (!PlayerPrefs.HasKey ("tutorial"))
			PlayerPrefs.SetInt ("tutorial", 0);
		
		// The mode flags start at 0; modeSelection clears them and sets the chosen one to 1.
		if (!PlayerPrefs.HasKey ("huntingMode"))
			PlayerPrefs.SetInt ("huntingMode", 0);
		
		if (!PlayerPrefs.HasKey ("funMode"))
			PlayerPrefs.SetInt ("funMode", 0);
		
		if (!PlayerPrefs.HasKey ("freeMode"))
			PlayerPrefs.SetInt ("freeMode", 0);

		// Hunting level selection and completion both start at 1, while fLevelSelection starts at
		// 0 and fLevelComplete at 1.
		if (!PlayerPrefs.HasKey ("hLevelSelection"))
			PlayerPrefs.SetInt ("hLevelSelection", 1);
		
		if (!PlayerPrefs.HasKey ("hLevelComplete"))
			PlayerPrefs.SetInt ("hLevelComplete", 1);

		if (!PlayerPrefs.HasKey ("fLevelSelection"))
			PlayerPrefs.SetInt ("fLevelSelection", 0);
		
		if (!PlayerPrefs.HasKey ("fLevelComplete"))
			PlayerPrefs.SetInt ("fLevelComplete", 1);
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
