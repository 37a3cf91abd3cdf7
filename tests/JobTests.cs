/*
 * Plays each job of the game the way a player would, through host/ commands, and checks three
 * things: what is printed, what the show command lists and what PlayerPrefs holds. Each test gets
 * a fresh Game with its own prefs file. Saved and SetString write progress before the first Run,
 * and that first Run is what starts the game. Each Run returns only the output of its own
 * commands, so an assertion about one step can't be met by earlier output.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// One test for each job in shared/game.md, played as a player plays it.
/// </summary>
public class JobTests : Game {

	/// <summary>
	/// The More button must print this line, which opens the developer's store page.
	/// </summary>
	const string MoreLink = "[url] https://play.google.com/store/apps/developer?id=Example+Studio+Three";
	/// <summary>
	/// Line printed when the game's own store page opens, expected both from the main menu's Rate
	/// and from the rate buttons after a level.
	/// </summary>
	const string RateLink = "[url] https://play.google.com/store/apps/details?id=com.example.studiothree.game";

	[Fact]
	public void FirstStartWritesDefaultsChoosesThePublisherAndStartsTheMusic(){
		// An empty Run only starts the game, so start holds just what startup prints. The prefs
		// path is new for this test, so no key exists yet and every default must be written.
		string start = Run();
		Assert.Contains("[music] music", start);
		Assert.Equal("DORMENO", PlayerPrefs.GetString("UserPref"));
		Assert.Equal(1, PlayerPrefs.GetInt("hLevelComplete"));
		Assert.Equal("no", PlayerPrefs.GetString("RateUs"));
		Assert.Contains(MoreLink, Run("click More"));
	}

	[Fact]
	public void MainMenuPlaysOpensTheStoreAndSoundsTheButtons(){
		// After 0.5 s the slide has played but PromoGame is not loaded. The next 0.2 s brings it,
		// so the scene switch falls between 0.5 and 0.7 s after Play.
		string play = Run("click Play", "wait 0.5");
		Assert.Contains("[anim] MainPanel MainPanelSlide forward", play);
		Assert.DoesNotContain("[scene] PromoGame", play);
		Assert.Contains("[scene] PromoGame", Run("wait 0.2"));
		Run("click ModeBack");
		Assert.Contains(RateLink, Run("click Rate"));
		// FreeCoins does nothing but sound the button: Trim drops the line ending, and Equal fails
		// on any other printed line.
		Assert.Equal("[sound] button", Run("click FreeCoins").Trim());
	}

	[Fact]
	public void BackKeyOpensTheExitViewOnceUntilNo(){
		string first = Run("key escape");
		Assert.Contains("[anim] MainPanel MainPanelSlide forward", first);
		Assert.Contains("[ad] unity YOUR_UNITY_GAME_ID", first);
		// While the exit view is open, a second Escape prints nothing. Only No slides the panel
		// back, and after it Escape opens the view and its ad again.
		Assert.Equal(string.Empty, Run("key escape"));
		Assert.Contains("[anim] MainPanel MainPanelSlide backward", Run("click No"));
		Assert.Contains("[ad] unity", Run("key escape"));
		Assert.Contains("[quit]", Run("click Yes"));
		Assert.True(Engine.quit);
	}

	[Fact]
	public void ModeSelectionMarksTheModeAndOpensItsPanel(){
		Run("click Play", "wait 1", "click hunting");
		Assert.Equal(1, PlayerPrefs.GetInt("huntingMode"));
		// Picking a mode makes ModeNext pressable, since show lists it without the disabled mark.
		Assert.Contains("ModeNext [button]", Show());
		Assert.Contains("LevelPanel", Run("click ModeNext", "show"));
		// Free mode skips level selection: ModeNext goes straight to loading, and huntingMode
		// drops back to 0.
		Run("click LevelBack", "click free", "click ModeNext");
		Assert.Equal(0, PlayerPrefs.GetInt("huntingMode"));
		Assert.Contains("LoadingPanel", Show());
		Assert.Contains("[scene] MainMenu", Run("click ModeBack"));
	}

	[Fact]
	public void LevelSelectionFollowsSavedProgress(){
		Saved("hLevelComplete", 3);
		Run("click Play", "wait 1", "click hunting", "click ModeNext");
		string levels = Show();
		// Three completed levels leave Level3 selected and Level4 locked. Carriage returns are
		// removed so the expected text matches on any platform's line endings.
		Assert.Contains("Level3 [button]\n      Selected\n    Level4 [button]\n      Lock", levels.Replace("\r", ""));
		Run("click Level2");
		Assert.Equal(2, PlayerPrefs.GetInt("hLevelSelection"));
		Assert.Contains("[sound] button1", Run("click Right", "click Left"));
		Run("click LevelBack");
		Assert.DoesNotContain("LevelPanel", Show());
		Run("click ModeNext");
		// Entering a level from the level panel shows a Chartboost ad before loading starts.
		Assert.Contains("[ad] chartboost YOUR_CHARTBOOST_APP_ID", Run("click Level2", "click LevelNext"));
		Assert.Contains("LoadingPanel", Show());
	}

	[Fact]
	public void LoadingFillsTheBarAndSwitchesAtSixtyPercent(){
		// 2.5 s after LevelNext the bar reads 30% and Level1 is not loaded yet; three more seconds
		// pass the switch point.
		string loading = Run("click Play", "wait 1", "click fun", "click ModeNext", "click LevelNext", "wait 2.5", "show");
		Assert.Contains("Bar fill 30%", loading);
		Assert.DoesNotContain("[scene] Level1", loading);
		Assert.Contains("[scene] Level1", Run("wait 3"));
	}

	[Fact]
	public void LevelStartsAtItsSpawnPointWithCountdownCounterAndObjective(){
		Saved("fLevelComplete", 2);
		StartLevel("fun", 2);
		string level = Show();
		Assert.Contains("FunLevel2", level);
		Assert.DoesNotContain("FunLevel1", level);
		Assert.Contains("Whale at (50.00, -3.00, 20.00)", level);
		// Only the start of the countdown is matched, so the test doesn't depend on how many
		// seconds passed during the start wait.
		Assert.Contains("Time \"1:2", level);
		Assert.Contains("Kills \"0/3\"", level);
		// The objective is typed out: right after the start only Coll shows, and 2 s later the
		// whole sentence.
		Assert.Contains("Objective \"Coll", level);
		Assert.DoesNotContain("Collect 3 rings.", level);
		Assert.Contains("Objective \"Collect 3 rings.\"", Run("wait 2", "show"));
		Assert.DoesNotContain("ObjectivePanel", Run("click OK", "show"));
	}

	[Fact]
	public void EatingAndCollectingCountAndBalloonsGoToPhysics(){
		StartLevel("hunting", 1);
		Run("touch Human1", "touch Human3");
		Assert.Contains("Kills \"2/3\"", Show());
		Run("click Pause", "click Menu");
		StartLevel("fun", 1);
		Assert.Contains("[sound] ring", Run("touch Ring1"));
		Assert.Contains("[sound] balloon", Run("touch Balloon"));
		string level = Show();
		Assert.Contains("Kills \"1/2\"", level);
		// The stub Rigidbody adds force only while not kinematic, so a force of (0, 300, 0) means
		// the balloon was made non-kinematic before the push.
		Assert.Contains("Balloon (handed to physics, force (0.00, 300.00, 0.00))", level);
	}

	[Fact]
	public void LevelCompleteShowsThePanelAndUnlocksTheNextLevel(){
		PlayerPrefs.SetString("RateUs", "yes");
		StartLevel("hunting", 1);
		Finish("Human", 3);
		// Counted from the last touch, the fade to full has begun by 2.9 s but the panel isn't
		// shown yet. By 3.1 s the complete sound, an ad and the panel follow.
		string done = Run("wait 2.9");
		Assert.Contains("[fade] to 1 in 1 s", done);
		Assert.DoesNotContain("CompletePanel", Show());
		done = Run("wait 0.2");
		Assert.Contains("[sound] levelComplete", done);
		Assert.Contains("[ad] unity", done);
		Assert.Contains("CompletePanel", Show());
		Assert.Equal(2, PlayerPrefs.GetInt("hLevelComplete"));
	}

	[Fact]
	public void RateDialogLeadsToTheCompletePanel(){
		PlayThrough("hunting", 1);
		// Sixty more seconds with the dialog open still bring no FailPanel, so the level's timer
		// no longer fails a finished level.
		string open = Run("wait 60", "show");
		Assert.Contains("RateDialog", open);
		Assert.DoesNotContain("FailPanel", open);
		string rate = Run("click Rate");
		Assert.Contains(RateLink, rate);
		Assert.Equal("yes", PlayerPrefs.GetString("RateUs"));
		Assert.Contains("CompletePanel", Run("wait 0.5", "show"));
		Assert.Contains(RateLink, Run("click RateUs"));
	}

	[Fact]
	public void TimeUpShowsTheFailPanelWithOneAd(){
		StartLevel("hunting", 1);
		string up = Run("wait 60", "wait 5");
		// Across the time-out and the 5 s after it, exactly one Unity ad is printed.
		Assert.Single(System.Text.RegularExpressions.Regex.Matches(up, @"\[ad\] unity"));
		Assert.Contains("FailPanel", Show());
		Assert.Contains("[scene] PromoGame", Run("click Restart"));
	}

	[Fact]
	public void PauseInALevelStopsTimeMutesTheMusicAndResumes(){
		StartLevel("hunting", 1);
		Assert.Contains("[ad] startapp", Run("click Pause"));
		string paused = Show();
		// A paused level runs at time scale 0.0009 rather than a full stop.
		Assert.Contains("time scale 0.0009", paused);
		Assert.Contains("Game muted music", paused);
		Assert.Contains("PausePanel", paused);
		string resumed = Run("click Resume", "show");
		Assert.Contains("time scale 1", resumed);
		Assert.Contains("Game playing music", resumed);
		// Resume brings the volume of the AudioSource on As back to exactly 1, not just audible.
		Assert.Equal(1f, GameObject.Find("As").GetComponent<AudioSource>().volume);
		Assert.Contains("[scene] MainMenu", Run("click Pause", "click Menu"));
	}

	[Fact]
	public void NextLevelOpensTheLevelPanelOnTheNextLevel(){
		// Level 9 is played with ten levels unlocked, so Next has a following level to open.
		Saved("hLevelSelection", 9);
		Saved("hLevelComplete", 10);
		PlayerPrefs.SetString("RateUs", "yes");
		PlayThrough("hunting", 9);
		Run("click Next");
		Assert.Equal(10, PlayerPrefs.GetInt("hLevelSelection"));
		string panel = Show();
		Assert.DoesNotContain("ModePanel", panel);
		Assert.Contains("Level10 [button]\n      Selected", panel.Replace("\r", ""));
		Run("click LevelNext", "wait 6");
		// Level 10 needs 50 prey. After it the complete panel offers no Next button, since there
		// is no eleventh level.
		Finish("Human", 50);
		Assert.DoesNotContain("Next [button]", Run("wait 3.1", "show"));
	}

	[Fact]
	public void FreeModePausesResumesRestartsAndLeaves(){
		Run("click Play", "wait 1", "click free", "click ModeNext", "wait 6");
		Assert.Contains("[ad] startapp", Run("click Pause"));
		Assert.Contains("time scale 0", Show());
		Assert.Contains("PausePanel", Show());
		Assert.Contains("time scale 1", Run("click Resume", "show"));
		Assert.Contains("[scene] FreeMode", Run("click Pause", "click Restart"));
		Assert.Contains("time scale 1", Run("wait 0.1", "show"));
		Assert.Contains("[scene] MainMenu", Run("click Pause", "click Menu"));
	}

	[Fact]
	public void CameraFollowsTheWhaleFromBehindAndAboveDamped(){
		Saved("fLevelComplete", 2);
		StartLevel("fun", 2);
		// The camera comes to rest at (45, 2, 11.34), which is the whale's spawn (50, -3, 20) plus
		// (-5, 5, -8.66): behind it on z and above it on y. It isn't there at the start, so it
		// moves there damped within 5 s.
		Assert.DoesNotContain("Camera at (45.00, 2.00, 11.34)", Show());
		Assert.Contains("Camera at (45.00, 2.00, 11.34)", Run("wait 5", "show"));
	}
}
