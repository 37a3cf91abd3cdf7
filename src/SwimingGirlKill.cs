/*
 * Follows the same kill flow as HumanKill, but searches its children for the capsule collider,
 * hides the assigned skin and destroys its parent. It must therefore sit under a parent object.
 */
using UnityEngine;

public class SwimingGirlKill : MonoBehaviour {
	
	public AudioClip dieSound;
	public GameObject blood;
    public GameObject skin;
	void OnTriggerEnter(Collider col){
		if(col.gameObject.tag == "FishFront"){
			if(dieSound){
				AudioManager._Instance.OnHuntingFishSound(dieSound);
			}
			if(gameObject.GetComponentInChildren<CapsuleCollider>()){
				gameObject.GetComponentInChildren<CapsuleCollider>().enabled = false;
			}
            if (skin)
            {
                skin.SetActive(false);
            }
			Constant.RingCount += 1;
			GameObject obj = Instantiate(blood, col.gameObject.transform.position, col.gameObject.transform.rotation);
			Destroy(obj, 2.0f);
			Destroy(gameObject.transform.parent.gameObject,2.2f);
		}
	}
}
