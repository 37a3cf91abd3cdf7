/*
 * Checks the rules the jobs rest on: each target counts once, locked levels stay locked, unlocking
 * has limits, the rate dialog follows RateUs, defaults are written and time and music come back.
 * Several tests play more than one level in one game, going back through Menu or Pause in between.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The rules that the jobs rest on, each through the branches a player can reach.
/// </summary>
public class RuleTests : Game {

	[Fact]
	public void PreyAndRingsCountOnceHoweverOftenTouched(){
		StartLevel("hunting", 1);
		Run("touch Human1", "touch Human1", "touch Human3", "touch Human3");
		Assert.Contains("Kills \"2/3\"", Show());
		// 2.5 s after being eaten Human1 is gone from the scene, so the touch finds nothing.
		Assert.Contains("nothing to touch named Human1", Run("wait 2.5", "touch Human1"));
		Run("click Pause", "click Menu");
		StartLevel("fun", 1);
		Run("touch Ring1", "touch Ring1");
		Assert.Contains("Kills \"1/2\"", Show());
	}

	[Fact]
	public void ModeNextDoesNothingBeforeAModeIsPicked(){
		Run("click Play", "wait 1");
		Assert.Contains("ModeNext [button, disabled]", Show());
		Assert.DoesNotContain("LevelPanel", Run("click ModeNext", "show"));
	}

	[Fact]
	public void LockedLevelDisablesNextAndKeepsTheSavedSelection(){
		Saved("hLevelComplete", 2);
		Run("click Play", "wait 1", "click hunting", "click ModeNext", "click Level1", "click Level5");
		// Clicking a locked level disables LevelNext and leaves the saved selection at the last
		// unlocked level clicked.
		Assert.Equal(1, PlayerPrefs.GetInt("hLevelSelection"));
		Assert.Contains("LevelNext [button, disabled]", Show());
		Assert.DoesNotContain("LoadingPanel", Run("click LevelNext", "show"));
	}

	[Fact]
	public void NextLevelUnlocksOnlyWhenTheHighestIsBeatenAndNeverPastTen(){
		PlayerPrefs.SetString("RateUs", "yes");
		Saved("hLevelComplete", 3);
		PlayThrough("hunting", 1);
		// Beating level 1 while level 3 is the highest unlocked leaves hLevelComplete at 3.
		Assert.Equal(3, PlayerPrefs.GetInt("hLevelComplete"));
		Assert.Equal(1, PlayerPrefs.GetInt("hLevelSelection"));

		Saved("hLevelComplete", 10);
		Run("click Menu");
		PlayThrough("hunting", 10);
		Assert.Contains("CompletePanel", Show());
		// Finishing level 10 still shows the complete panel but keeps hLevelComplete at 10.
		Assert.Equal(10, PlayerPrefs.GetInt("hLevelComplete"));
	}

	[Fact]
	public void RateDialogShowsUntilRateOrNever(){
		PlayThrough("fun", 1);
		Run("click Later");
		Assert.Contains("CompletePanel", Show());
		// Later keeps RateUs at no, so the dialog returns. Never sets yes, so the third play goes
		// straight to the complete panel.
		Assert.Equal("no", PlayerPrefs.GetString("RateUs"));
		Run("click Menu");
		PlayThrough("fun", 1);
		Run("click Never");
		Assert.Equal("yes", PlayerPrefs.GetString("RateUs"));
		Run("click Menu");
		PlayThrough("fun", 1);
		string third = Show();
		Assert.DoesNotContain("RateDialog", third);
		Assert.Contains("CompletePanel", third);
	}

	[Fact]
	public void DefaultsAreWrittenOnlyWhereAKeyIsAbsent(){
		Saved("hLevelComplete", 4);
		PlayerPrefs.SetString("RateUs", "yes");
		Run();
		Assert.Equal(4, PlayerPrefs.GetInt("hLevelComplete"));
		Assert.Equal("yes", PlayerPrefs.GetString("RateUs"));
		// A key absent before the start, such as fLevelSelection, is written with its default.
		Assert.True(PlayerPrefs.HasKey("fLevelSelection"));
	}

	[Fact]
	public void MusicAndTimeComeBackAfterPauseThenRestart(){
		StartLevel("hunting", 1);
		Run("click Pause", "click Restart");
		Assert.Contains("Game playing music", Show());
		Assert.Contains("[scene] FreeMode", Run("click free", "click ModeNext", "wait 6"));
	}
}
