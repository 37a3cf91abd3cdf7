/*
 * Picks which of two objects starts active from Constant.isMoveToLevelSelection, then clears the
 * flag so it applies to one load only.
 */
using UnityEngine;

public class ObjectActive : MonoBehaviour {

	public GameObject[] Obj;

	// Use this for initialization
	void Awake () {

        if (Constant.isMoveToLevelSelection)
        {
            Obj[0].SetActive(false);
            Obj[1].SetActive(true);
            Constant.isMoveToLevelSelection = false;
        }
        else
        {
            Obj[1].SetActive(false);
            Obj[0].SetActive(true);
        }

    }
	
}
