/*
 * Counts once when touched by an object tagged FishFront. It disables its collider, renderer and
 * first child, raises Constant.RingCount, and is destroyed 1 s later.
 */
using UnityEngine;

public class RingCollection : MonoBehaviour {

	public AudioClip clip;
	void OnTriggerEnter(Collider col){
        Debug.Log("Calling this...");
        if (col.gameObject.tag == "FishFront"){
			AudioManager._Instance.OnHuntingFishSound(clip);
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<MeshRenderer>().enabled = false;
			gameObject.transform.GetChild(0).gameObject.SetActive(false);
			Constant.RingCount += 1;
			
			Destroy(gameObject,1.0f);
		}
	}
}
