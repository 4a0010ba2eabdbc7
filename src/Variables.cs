/*
 * Keeps game-wide state in static fields that MonoBehaviours read and write directly, so values
 * survive scene loads without any object holding them. The panel script uses the drag flags, slot
 * flags, counter and camera position. Both panel scripts read and write the sound settings.
 */
using UnityEngine;

public static class Variables {//to share variables btw classes
	public static int compName;//component name
	public static int level;
	/// <summary>
	/// Each flag is set on a press over its panel slot and cleared on release there; while it is
	/// set, MouseDrag events move the matching item.
	/// </summary>
	public static bool draggingItem = false;
	public static bool draggingItem2 = false;
	public static bool draggingItem3 = false;
	public static bool draggingItem4 = false;
	public static bool draggingItem5 = false;
	public static bool draggingItem6 = false;
	public static bool draggingItem7 = false;
	public static bool draggingItem8 = false;
	public static bool draggingItem9 = false;
	public static bool draggingItem10 = false;
	
	public static Vector3 camerainitPos;
	
	
	
	/// <summary>
	/// These defaults are overwritten when the item panel starts; there slot 2 starts inactive.
	/// </summary>
	public static bool buttonActive1 = true;
	public static bool buttonActive2 = true;
	public static bool buttonActive3 = true;
	public static bool buttonActive4 = true;
	public static bool buttonActive5 = true;
	public static bool buttonActive6 = true;
	public static bool buttonActive7 = true;
	public static bool buttonActive8 = true;
	public static bool buttonActive9 = true;
	public static bool buttonActive10 = true;
	
	/// <summary>
	/// The panel resets this to 0 on start and loads the congratulations scene once it equals 10.
	/// </summary>
	public static int ctr = 0;

	public static int loader;//loader count

	public static int score = 0;//initial score
	public static int highscorecompare;
	
	public static int compare;
	public static int highscore1;
	public static int highscore2;
	public static int highscore3;
	public static int highscore4;
	public static int highscore5;

	/// <summary>
	/// Start in each panel script reads these to choose icon textures and the AudioSource mute
	/// state.
	/// </summary>
	public static bool sfx = true;//Control sound effects;
	public static bool bgm = true;//Control background music
		
		

	public static bool reset = false;	
	public static bool scoreload = false;
	
	public static bool highscoreactivity = false;//display highscore activity;
	
}
