using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh start of the game through host/, with its own PlayerPrefs file, driven by a player's commands.
/// </summary>
public abstract class Game : IDisposable {
	readonly StringWriter output = new StringWriter();
	readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
	Player player;

	protected Game(){
		Engine.Out = output;
		PlayerPrefs.path = prefs;
		Engine.Reset();
	}

	// Saved progress from an earlier play, written before the game starts.
	protected void Saved(string key, int value){
		PlayerPrefs.SetInt(key, value);
	}

	// Starts the game, then plays the commands; returns what they printed.
	protected string Run(params string[] commands){
		int from = output.GetStringBuilder().Length;
		if (player == null) {
			player = new Player(prefs);
		}
		foreach (string command in commands) {
			player.Do(command);
		}
		return output.ToString().Substring(from);
	}

	protected string Show(){
		return Run("show");
	}

	// From the main menu through mode and level selection into the level.
	protected string StartLevel(string mode, int level){
		return Run("click Play", "wait 1", "click " + mode, "click ModeNext", "click Level" + level, "click LevelNext", "wait 6");
	}

	// Eats or collects every target of the level (the prey or ring names run from 1 to the target).
	protected void Finish(string prefix, int target){
		for (int i = 1; i <= target; i++) {
			Run("touch " + prefix + i);
		}
	}

	// Plays the level to its target, then waits past the fade for the rate dialog or the complete panel.
	protected string PlayThrough(string mode, int level){
		StartLevel(mode, level);
		if (mode == "hunting") {
			Finish("Human", Constant.enemyArr[level - 1]);
		} else {
			Finish("Ring", Constant.ringArr[level - 1]);
		}
		return Run("wait 3.1");
	}

	public void Dispose(){
		Engine.Out = Console.Out;
		File.Delete(prefs);
	}
}
