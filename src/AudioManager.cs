using UnityEngine;

/// <summary>
/// Plays the game's sounds and music. One instance outlives scene loads; a second copy removes itself.
/// adSource 0 plays the effects, 1 the background music.
/// </summary>
public class AudioManager : MonoBehaviour {

	public static AudioManager _Instance;
	public AudioSource[] adSource;
	public AudioClip buttonClip;
	public AudioClip buttonClip1;
	public AudioClip bgMusic;
	public AudioClip levelCompleteClip;
	public AudioClip txtWriteClip;

	void Awake(){
		if (_Instance != null) {
			Destroy (gameObject);
			return;
		}
		_Instance = this;
		DontDestroyOnLoad (gameObject);
	}

	void Start(){
		PlayBgMusic ();
	}

	public void buttonSound(){
		adSource [0].PlayOneShot (buttonClip);
	}

	public void buttonSound1(){
		adSource [0].PlayOneShot (buttonClip1);
	}

	public void PlayBgMusic(){
		adSource [1].clip = bgMusic;
		adSource [1].loop = true;
		adSource [1].Play ();
	}

	public void levelCompleteSound(){
		adSource [0].PlayOneShot (levelCompleteClip);
	}

	public void OnHuntingFishSound(AudioClip clip){
		adSource [0].PlayOneShot (clip);
	}

	public void txtWriteeSound(){
		adSource [0].PlayOneShot (txtWriteClip);
	}
}
