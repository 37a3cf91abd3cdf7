using UnityEngine;

/// <summary>
/// Static state of one play session, the PlayerPrefs key names and the ten-level tables.
/// </summary>
public class Constant {

	public static int killEnemy;
	public static int RingCount;
	public static int TotalRing;
	public static int CurrentLevelNo;
	public static int RateUsCount;

	public static bool isLevelFail;
	public static bool gamepause;
	public static bool isGameComplete;
	public static bool isGameOver;
	public static bool isLevelUp;
	public static bool isTimeUp;
	public static bool isBombDisplay;
	public static bool isAdDisplayOnRestart;
	public static bool isAdDisplayOnMainMenu;
	public static bool isTimeStart;
	public static bool isMoveToLevelSelection;
	public static bool ObjectiveShownComplte;

	public static string _Cash = "Cash";
	public static string _CurrentLevel = "CurrentLevel";
	public static string _LevelCompleted = "LevelCompleted";
	public static string _Weapon4 = "Weapon4";
	public static string _Weapon5 = "Weapon5";

	// Seconds each level lasts, in both modes; level 1 is element 0.
	public static int[] timeArr = {60, 90, 120, 180, 240, 150, 160, 180, 300, 330};
	// Hunting targets, as the objective lines in UITextTypeWriter name them.
	public static int[] enemyArr = {3, 5, 7, 20, 30, 8, 9, 11, 45, 50};
	// Fun targets, as the objective lines in UITextTypeWriter name them.
	public static int[] ringArr = {2, 3, 4, 4, 5, 6, 6, 8, 9, 12};
}
