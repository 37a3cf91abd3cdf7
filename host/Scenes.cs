using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Utility;

/// <summary>
/// The game's four scenes in build order, built in code from the scripts and wired as a scene file would wire them.
/// Art is a blank placeholder: a named object with no picture or mesh.
/// </summary>
public static class Scenes {

	/// <summary>
	/// List order is the build index. LoadScene(0) and loadedLevel both count in it, so MainMenu
	/// must stay first.
	/// </summary>
	public static void Register(){
		Engine.Scenes.Clear();
		Engine.Scenes.Add(new KeyValuePair<string, Action>("MainMenu", MainMenu));
		Engine.Scenes.Add(new KeyValuePair<string, Action>("PromoGame", PromoGame));
		Engine.Scenes.Add(new KeyValuePair<string, Action>("Level1", Level1));
		Engine.Scenes.Add(new KeyValuePair<string, Action>("FreeMode", FreeMode));
	}

	static void MainMenu(){
		GameObject game = Obj("Game", null);
		game.AddComponent<VariableIntilize>();
		game.AddComponent<UserPreferences>();
		AudioManager audio = game.AddComponent<AudioManager>();
		audio.adSource = new AudioSource[] { game.AddComponent<AudioSource>(), game.AddComponent<AudioSource>() };
		audio.buttonClip = Clip("button");
		audio.buttonClip1 = Clip("button1");
		audio.bgMusic = Clip("music");
		audio.levelCompleteClip = Clip("levelComplete");
		audio.txtWriteClip = Clip("typing");

		GameObject menuObj = Obj("Menu", null);
		mmManager menu = menuObj.AddComponent<mmManager>();
		menu.mainPanel = Obj("MainPanel", menuObj);
		menu.mainPanel.AddComponent<Animation>().AddClip("MainPanelSlide", 0.5f);
		menu.exitPanel = Obj("ExitPanel", menuObj);
		foreach (string name in new string[] { "Play", "More", "Rate", "FreeCoins" }) {
			GameObject button = Obj(name, menu.mainPanel);
			Click(button, () => menu._OnButtonPress(button));
		}
		foreach (string name in new string[] { "Yes", "No" }) {
			GameObject button = Obj(name, menu.exitPanel);
			Click(button, () => menu._OnButtonPress(button));
		}
	}

	static void PromoGame(){
		GameObject panels = Obj("Panels", null);
		GameObject mode = Obj("ModePanel", panels);
		// Only ModePanel starts shown; the level and loading panels stay hidden until a mode or
		// level is chosen.
		GameObject levels = Obj("LevelPanel", panels, false);
		GameObject loading = Obj("LoadingPanel", panels, false);
		panels.AddComponent<ObjectActive>().Obj = new GameObject[] { mode, levels };

		modeSelection modes = mode.AddComponent<modeSelection>();
		string[] modeNames = { "hunting", "fun", "free" };
		modes.modeButton = new GameObject[modeNames.Length];
		for (int i = 0; i < modeNames.Length; i++) {
			// The variable is declared before the call so the click handler can hand over the very
			// button being built; it is set by the time any click runs. Because it is declared
			// inside the loop, each handler gets its own.
			Button button = null;
			button = Btn(modeNames[i], mode, () => modes._OnModeHandler(button));
			Obj("Tick", button.gameObject);
			modes.modeButton[i] = button.gameObject;
		}
		modes._next = Btn("ModeNext", mode, modes._OnNext);
		Btn("ModeBack", mode, modes._OnBack);
		// There is one panel per entry of modeNames, in the same order: hunting and fun go to the
		// level list, and free goes straight to loading.
		modes.nextPanel = new GameObject[] { levels, levels, loading };

		LevelManager manager = levels.AddComponent<LevelManager>();
		manager.mainPanel = mode;
		manager.loading = loading;
		manager.level = new GameObject[10];
		manager.lockImg = new GameObject[10];
		manager.replaceImage = new GameObject[10];
		for (int i = 0; i < 10; i++) {
			// A copy is made on each pass. If the handler captured i instead, every level button
			// would report level 11 once the loop had ended.
			int levelNo = i + 1;
			manager.level[i] = Btn("Level" + levelNo, levels, () => manager.OnClickLevel(levelNo)).gameObject;
			manager.lockImg[i] = Obj("Lock", manager.level[i]);
			manager.replaceImage[i] = Obj("Selected", manager.level[i]);
		}
		manager._next = Btn("LevelNext", levels, manager.NextButton).gameObject;
		Btn("LevelBack", levels, manager.BackButton);
		manager.leftArrow = Btn("Left", levels, manager._OnLeft).gameObject;
		manager.rightArrow = Btn("Right", levels, manager._OnRight).gameObject;

		loading.AddComponent<Loading>().bar = Obj("Bar", loading).AddComponent<Image>();
	}

	static void Level1(){
		GameObject whale = Whale();
		GameObject levelsObj = Obj("Levels", null);
		LevelController levels = levelsObj.AddComponent<LevelController>();
		levels._player = whale;
		levels._levelObj = new GameObject[10];
		levels._PlayerSP = new Transform[10];
		levels._levelObj1 = new GameObject[10];
		levels._PlayerSP1 = new Transform[10];
		AudioClip eat = Clip("eat");
		AudioClip ringClip = Clip("ring");
		AudioClip pop = Clip("balloon");
		// The blood template sits under an inactive root, so it is never shown itself.
		GameObject blood = Obj("Blood", Obj("Prefabs", null, false));
		for (int i = 0; i < 10; i++) {
			GameObject fun = Obj("FunLevel" + (i + 1), levelsObj);
			levels._levelObj[i] = fun;
			levels._PlayerSP[i] = Spawn(fun, i);
			// Constant.ringArr and Constant.enemyArr need at least 10 entries, one for each level
			// index from 0 to 9.
			for (int r = 1; r <= Constant.ringArr[i]; r++) {
				GameObject ring = Obj("Ring" + r, fun);
				ring.AddComponent<BoxCollider>();
				ring.AddComponent<MeshRenderer>();
				Obj("Model", ring);
				ring.AddComponent<RingCollection>().clip = ringClip;
			}
			Balloon("Balloon", fun, pop);

			GameObject hunt = Obj("HuntLevel" + (i + 1), levelsObj);
			levels._levelObj1[i] = hunt;
			levels._PlayerSP1[i] = Spawn(hunt, i);
			int target = Constant.enemyArr[i];
			// Humans 1 to target-1 are ordinary kills. The last one is a swimmer inside
			// Human{target}, so a hunt level has target victims in all.
			for (int h = 1; h < target; h++) {
				GameObject human = Obj("Human" + h, hunt);
				human.AddComponent<CapsuleCollider>();
				Obj("Body", human);
				HumanKill kill = human.AddComponent<HumanKill>();
				kill.dieSound = eat;
				kill.blood = blood;
			}
			GameObject swimmer = Obj("Swimmer", Obj("Human" + target, hunt));
			swimmer.AddComponent<CapsuleCollider>();
			SwimingGirlKill girl = swimmer.AddComponent<SwimingGirlKill>();
			girl.dieSound = eat;
			girl.blood = blood;
			girl.skin = Obj("Skin", swimmer);
		}
		Follow(whale);

		GameObject hud = Obj("HUD", null);
		GamePlayController play = hud.AddComponent<GamePlayController>();
		play.lblTime = Obj("Time", hud).AddComponent<Text>();
		play.lblKill = Obj("Kills", hud).AddComponent<Text>();
		Btn("Pause", hud, play.OnPause);

		play.objectivePanel = Obj("ObjectivePanel", null);
		Obj("Objective", play.objectivePanel).AddComponent<Text>().gameObject.AddComponent<UITextTypeWriter>();
		Btn("OK", play.objectivePanel, play.OKButton);

		play.pausePanel = Obj("PausePanel", null, false);
		Btn("Resume", play.pausePanel, play.OnResume);
		Btn("Restart", play.pausePanel, play.OnRestart);
		Btn("Menu", play.pausePanel, play.MainMenu);

		play.gCompletePanel = Obj("CompletePanel", null, false);
		play._next = Btn("Next", play.gCompletePanel, play.NextLevel).gameObject;
		Btn("Menu", play.gCompletePanel, play.MainMenu);
		GameObject rateUs = Obj("RateUs", play.gCompletePanel);
		Click(rateUs, rateUs.AddComponent<RateButton>().RateButtonClick);

		play.gFailPanel = Obj("FailPanel", null, false);
		Btn("Restart", play.gFailPanel, play.OnRestart);
		Btn("Menu", play.gFailPanel, play.MainMenu);

		play.RateDialog = Obj("RateDialog", null, false);
		RateUsScript rate = play.RateDialog.AddComponent<RateUsScript>();
		Btn("Later", play.RateDialog, rate.Later);
		Btn("Rate", play.RateDialog, rate.Rate);
		Btn("Never", play.RateDialog, rate.Never);

		play.loading = Obj("Loading", null, false);
		Obj("As", null).AddComponent<AudioSource>();
	}

	static void FreeMode(){
		Obj("Init", null).AddComponent<VariableIntilize>();
		Follow(Whale());
		AudioClip pop = Clip("balloon");
		Balloon("Balloon1", null, pop).transform.position = new Vector3(5, 2, 10);
		Balloon("Balloon2", null, pop).transform.position = new Vector3(-5, 2, 15);

		GameObject pauseObj = Obj("Pause", null);
		pauseScript pause = pauseObj.AddComponent<pauseScript>();
		Click(pauseObj, pause._OnPause);
		pause.pPanel = Obj("PausePanel", null, false);
		Btn("Resume", pause.pPanel, pause._OnResume);
		Btn("Restart", pause.pPanel, pause._OnRestart);
		Btn("Menu", pause.pPanel, pause._OnMain);
	}

	static GameObject Obj(string name, GameObject parent, bool active = true){
		GameObject obj = new GameObject(name);
		if (parent) {
			obj.transform.parent = parent.transform;
		}
		// A new object is already active, so only false changes anything here.
		obj.SetActive(active);
		return obj;
	}

	static Button Click(GameObject obj, Action onClick){
		Button button = obj.AddComponent<Button>();
		button.onClick = onClick;
		return button;
	}

	static Button Btn(string name, GameObject parent, Action onClick){
		return Click(Obj(name, parent), onClick);
	}

	static AudioClip Clip(string name){
		return new AudioClip { name = name };
	}

	static GameObject Whale(){
		GameObject whale = Obj("Whale", null);
		// Program's touch command finds the whale by this tag.
		whale.tag = "FishFront";
		whale.AddComponent<CapsuleCollider>();
		return whale;
	}

	// The camera behind and above the whale, with the distance, height and damping a scene would give it.
	static void Follow(GameObject whale){
		SmoothFollow follow = Obj("Camera", null).AddComponent<SmoothFollow>();
		follow.transform.position = new Vector3(0, 5, -10);
		foreach (KeyValuePair<string, object> field in new Dictionary<string, object> {
			{ "target", whale.transform }, { "distance", 10f }, { "height", 5f }, { "heightDamping", 2f }, { "rotationDamping", 3f } }) {
			// The fields are private and set by name. GetField gives null if SmoothFollow renames
			// one, and SetValue then throws.
			typeof(SmoothFollow).GetField(field.Key, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(follow, field.Value);
		}
	}

	static Transform Spawn(GameObject level, int index){
		Transform spawn = Obj("SpawnPoint", level).transform;
		// Index 1 gives (50, -3, 20), turned 30° about y; index 0 sits at (0, -3, 0), facing
		// straight ahead.
		spawn.position = new Vector3(index * 50, -3, index * 20);
		spawn.rotation = Quaternion.Euler(0, index * 30, 0);
		return spawn;
	}

	static GameObject Balloon(string name, GameObject parent, AudioClip clip){
		GameObject balloon = Obj(name, parent);
		balloon.AddComponent<BoxCollider>();
		// The body starts kinematic, so any AddForce is dropped until a script clears the flag;
		// only then does show list it as handed to physics.
		balloon.AddComponent<Rigidbody>().isKinematic = true;
		balloon.AddComponent<baloonScript>().clip = clip;
		return balloon;
	}
}
