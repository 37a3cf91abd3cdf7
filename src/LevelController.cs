/*
 * Shows only the selected level's objects and moves the player to that level's spawn point. Start
 * first deactivates every object in both arrays. setLevelValue then activates one by the 1-based
 * selection: hunting mode uses _levelObj1 and _PlayerSP1, and fun mode uses _levelObj and
 * _PlayerSP.
 */
using UnityEngine;

public class LevelController : MonoBehaviour {

	public GameObject _player;
	public Transform[] _PlayerSP;
	public GameObject[] _levelObj;
	public GameObject[] _levelObj1;
	public Transform[] _PlayerSP1;
    

    private int tempLevelNo = 1;
	// Use this for initialization
	void Start () {
		for (int i = 0; i < _levelObj.Length; i++) {
			_levelObj[i].SetActive(false);
		}
		for (int i = 0; i < _levelObj1.Length; i++) {
			_levelObj1[i].SetActive(false);
		}

		setLevelValue ();
	}
	void setLevelValue(){
		if(PlayerPrefs.GetInt("huntingMode") == 1){
			tempLevelNo = PlayerPrefs.GetInt("hLevelSelection",1);
			_levelObj1[tempLevelNo-1].SetActive(true);
			_player.transform.position = _PlayerSP1[tempLevelNo-1].position;
			_player.transform.rotation = _PlayerSP1[tempLevelNo-1].rotation;
		}else if(PlayerPrefs.GetInt("funMode") == 1){
			tempLevelNo = PlayerPrefs.GetInt("fLevelSelection",1);
			_levelObj[tempLevelNo-1].SetActive(true);
			_player.transform.position = _PlayerSP[tempLevelNo-1].position;
			_player.transform.rotation = _PlayerSP[tempLevelNo-1].rotation;
		}
    }
}
