/*
 * When an object tagged FishFront touches it, it plays the optional sound, disables its capsule
 * collider so it cannot count again, hides its first child and adds one to Constant.RingCount. It
 * also spawns blood at the hitter, and blood and self are removed about 2 s later.
 */
using UnityEngine;

public class HumanKill : MonoBehaviour {
	
	public AudioClip dieSound;
	public GameObject blood;
	
	void OnTriggerEnter(Collider col){
        Debug.Log("Calling this...");
		if(col.gameObject.tag == "FishFront"){
			if(dieSound){
				AudioManager._Instance.OnHuntingFishSound(dieSound);
			}
			if(gameObject.GetComponent<CapsuleCollider>()){
				gameObject.GetComponent<CapsuleCollider>().enabled = false;
			}
			gameObject.transform.GetChild(0).gameObject.SetActive(false);
			Constant.RingCount += 1;
			GameObject obj = Instantiate(blood, col.gameObject.transform.position, col.gameObject.transform.rotation);
			Destroy(obj, 2.0f);
			Destroy(gameObject,2.2f);
		}
	}
}
