/*
 * Shows the quiz instructions. OnGUI applies buttonSkin, draws a centred banner and the fixed
 * rules text, a start button that loads "TimedQuizBee", and sfx/bgm toggles that flip the static
 * Variables flags. Start sets the toggle textures and the AudioSource mute state from those flags,
 * and Escape returns to "modules".
 */
using UnityEngine;

public class start : MonoBehaviour {
	public Texture img;
	public GUISkin buttonSkin;
	
	public GUIStyle myStyle;
	public GUIStyle soundStyle;
	public GUIStyle soundStyle2;
	
	public Texture2D soundtexture;
	public Texture2D soundtexture2;
	
	public Texture2D soundtexture3;
	public Texture2D soundtexture4;
	
	void OnGUI () {
		// The skin is set on every OnGUI call, before any control is drawn, so every control below
		// uses it.
		GUI.skin = buttonSkin;
		
		// Offsets are half of the fixed size, so the 500 by 80 banner is centred horizontally; for
		// a screen width of 1024 it starts at x 262.
		GUI.DrawTexture(new Rect(Screen.width/2-250, Screen.height/2-230, 500, 80), img);
		GUI.Label(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 160, 800, 300),"YOU ARE GIVEN 15 MINUTES TO ANSWER 30 QUESTIONS. \n\nTAP THE ANSWER OF YOUR CHOICE.\n\nYOUR SCORE PERCENTAGE WILL BE THE NUMBER OF CORRECT RESPONSES OVER THIRTY.");
		
		// No style is passed here, so this button is drawn with the button style of buttonSkin.
		if(GUI.Button(new Rect(Screen.width/2-160, Screen.height/2+120, 320, 70), ""))
		{
			Application.LoadLevel("TimedQuizBee");
			
		}
		
		
		if(GUI.Button(new Rect(Screen.width- Screen.width/7, Screen.height/20, Screen.width/20, Screen.height/12), "",soundStyle))
		{
			if(Variables.sfx == true)
			{
				soundStyle.normal.background = soundtexture3;
				Variables.sfx = false;
			}
			else if(Variables.sfx==false)
			{
				soundStyle.normal.background = soundtexture;
				Variables.sfx = true;
			}
			
			
		}
		if(GUI.Button(new Rect(Screen.width- Screen.width/15, Screen.height/20, Screen.width/20, Screen.height/12), "",soundStyle2))
		{
			if(Variables.bgm == true)
			{
				soundStyle2.normal.background = soundtexture4;
				Variables.bgm = false;
				audio.mute = true;
			}
			else if(Variables.bgm==false)
			{
				soundStyle2.normal.background = soundtexture2;
				Variables.bgm = true;
				audio.mute = false;
			}
		
		}
		
	}
	/// <summary>
	/// Runs once before the first OnGUI, so the toggles already show the right state when they are
	/// first drawn.
	/// </summary>
	void Start () {
		if (Variables.sfx == true)
		{
			soundStyle.normal.background = soundtexture;
		}
		else if(Variables.sfx==false)
		{
			soundStyle.normal.background = soundtexture3;
		}
		
		
		if (Variables.bgm == true)
		{
			soundStyle2.normal.background = soundtexture2;
			audio.mute = false;
		}
		else if(Variables.bgm==false)
		{
			soundStyle2.normal.background = soundtexture4;
			audio.mute = true;
		}
	}
	
		void Update(){
		
		if(Input.GetKeyDown(KeyCode.Escape)){
			Application.LoadLevel("modules");
		}
	}
}
