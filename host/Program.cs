using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: plays the engine's part. It gives the engine stand-in the four scenes, loads the first and turns a
/// player's typed commands into clicks, key presses, touches and passing time.
/// </summary>
public class Player {

	public const string Commands = "commands: click NAME, key escape, touch NAME, wait SECONDS, show, quit";

	/// <summary>
	/// PlayerPrefs reads its file once, at first use, so the path is set before anything can read a
	/// saved value.
	/// </summary>
	public Player(string prefsPath){
		PlayerPrefs.path = prefsPath;
		Engine.Reset();
		Scenes.Register();
		Engine.LoadScene(0);
		// One frame right away, so the first scene has run before the first command is read.
		Engine.Frame();
	}

	public static void Main(){
		Player player = new Player("PlayerPrefs.txt");
		Engine.Print(Commands);
		string line;
		while ((line = Console.ReadLine()) != null && player.Do(line)) {
		}
	}

	// Carries out one command; false once the game has ended.
	public bool Do(string line){
		// Only the first space splits, so "click Level 2" gives the name "Level 2".
		string[] words = line.Trim().Split(' ', 2);
		string arg = words.Length > 1 ? words[1].Trim() : string.Empty;
		switch (words[0]) {
		case "click":
			GameObject button = Active(arg, obj => obj.GetComponent<Button>() != null);
			if (button) {
				button.GetComponent<Button>().Click();
			} else {
				Engine.Print("no button " + arg);
			}
			// A frame passes even when nothing was clicked. Every command passes at least one
			// frame except show, quit, an empty line, an unknown word and a wait of zero or less.
			Engine.Frame();
			break;
		case "key":
			if (arg == "escape") {
				Engine.Press(KeyCode.Escape);
			}
			Engine.Frame();
			break;
		case "touch":
			GameObject target = Active(arg, obj => true);
			// The whale is the first active object tagged FishFront, the tag Scenes gives it.
			GameObject whale = Active(null, obj => obj.tag == "FishFront");
			if (target && whale) {
				Engine.Touch(whale, target);
			} else {
				Engine.Print("nothing to touch named " + arg);
			}
			Engine.Frame();
			break;
		case "wait":
			// Seconds become whole frames, rounded. Zero or less runs none, and the loop stops
			// early once the game quits.
			double frames = Math.Round(double.Parse(arg, CultureInfo.InvariantCulture) / Engine.FrameSeconds);
			for (int i = 0; i < frames && !Engine.quit; i++) {
				Engine.Frame();
			}
			break;
		case "show":
			Engine.Print("scene " + Engine.Scenes[Application.loadedLevel].Key + ", time scale " + Time.timeScale);
			foreach (GameObject obj in Engine.Objects) {
				// Only active roots start here; Show walks their children itself.
				if (!obj.transform.parent && obj.activeInHierarchy) {
					Show(obj, string.Empty);
				}
			}
			break;
		case "quit":
			return false;
		case "":
			break;
		default:
			Engine.Print(Commands);
			break;
		}
		return !Engine.quit;
	}

	/// <summary>
	/// Returns the first match in Engine.Objects order. A null name matches any name.
	/// </summary>
	static GameObject Active(string name, Predicate<GameObject> match){
		foreach (GameObject obj in Engine.Objects) {
			if ((name == null || obj.name == name) && obj.activeInHierarchy && match(obj)) {
				return obj;
			}
		}
		return null;
	}

	// One line for each active object, with what a player sees of it.
	static void Show(GameObject obj, string indent){
		string line = indent + obj.name;
		Text text = obj.GetComponent<Text>();
		Image image = obj.GetComponent<Image>();
		Button button = obj.GetComponent<Button>();
		Rigidbody body = obj.GetComponent<Rigidbody>();
		if (text) {
			line += " \"" + text.text + "\"";
		}
		if (image) {
			line += " fill " + Math.Round(image.fillAmount * 100) + "%";
		}
		if (button) {
			line += button.interactable ? " [button]" : " [button, disabled]";
		}
		foreach (AudioSource audio in obj.GetComponents<AudioSource>()) {
			if (audio.isPlaying) {
				line += (audio.volume > 0 ? " playing " : " muted ") + audio.clip.name;
			}
		}
		if (body && !body.isKinematic) {
			line += " (handed to physics, force " + body.force + ")";
		}
		if (obj.name == "Whale" || obj.name == "Camera") {
			line += " at " + obj.transform.position;
		}
		Engine.Print(line);
		for (int i = 0; i < obj.transform.childCount; i++) {
			GameObject child = obj.transform.GetChild(i).gameObject;
			// The parent is active in the hierarchy here, so the child's own flag decides.
			if (child.activeSelf) {
				Show(child, indent + "  ");
			}
		}
	}
}
