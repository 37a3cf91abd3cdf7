using UnityEngine;

public class baloonScript : MonoBehaviour
{
	Rigidbody rb;
	public AudioClip clip;
	// Use this for initialization
	void Start ()
	{
		rb = GetComponent<Rigidbody> ();
	}

	float upwardForce=300;
	/// <summary>
	/// Only a trigger tagged FishFront plays the clip and hands the balloon over to physics.
	/// </summary>
	void OnTriggerEnter (Collider col)
	{
		if (col.gameObject.tag == "FishFront") {
			AudioManager._Instance.OnHuntingFishSound (clip);
			// A kinematic body ignores forces, so it is handed to physics before the push.
			rb.isKinematic = false;
			rb.AddForce (Vector3.up * upwardForce,ForceMode.Acceleration);
			rb.useGravity = true;
		}
	}
}
