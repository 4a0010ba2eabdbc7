/*
 * Shows a full-screen about page with a back button and two sound toggles, and returns to the
 * startpage scene on Escape or when the back button is pressed. Start matches both toggle textures
 * and this object's audio mute to the shared Variables.sfx and Variables.bgm flags. OnGUI flips
 * those flags on each click, so later scenes read the choice.
 */
using UnityEngine;

public class aboutScript : MonoBehaviour 
{
	public GUIStyle labelStyle;
	public GUIStyle myStyle, soundStyle, soundStyle2;
	public Texture2D soundtexture, soundtexture2, soundtexture3, soundtexture4;

	void Start ()
	{
		if(Variables.sfx)
		{
			soundStyle.normal.background = soundtexture;
		}else if(!Variables.sfx)
		{
			soundStyle.normal.background = soundtexture3;
		}
		
		if(Variables.bgm)
		{
			soundStyle2.normal.background = soundtexture2;
			audio.mute = false;
		}else if(!Variables.bgm)
		{
			soundStyle2.normal.background = soundtexture4;
			audio.mute = true;
		}
	}
	
	void Update ()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel("startpage");
		}
	}
	void OnGUI()
	{
		GUI.Label(new Rect(0, 0, Screen.width, Screen.height), string.Empty, labelStyle);
		
		// Integer sizes centre the button near the bottom of the screen: at 800x600 it sits at x
		// 320, y 450, and is 160 by 50.
		if(GUI.Button(new Rect((Screen.width/2) - (Screen.width/10), (Screen.height) - (Screen.height/4), Screen.width/5, Screen.height/12), string.Empty, myStyle))
		{
			Application.LoadLevel("startpage");
		}
		if(GUI.Button(new Rect(Screen.width - (Screen.width/7), Screen.height/20, Screen.width/20, Screen.height/12), string.Empty, soundStyle))
		{
			if(Variables.sfx==true)
			{
				soundStyle.normal.background = soundtexture3;
				
				Variables.sfx = false;
			}else if(Variables.sfx==false)
			{
				soundStyle.normal.background = soundtexture;
				
				Variables.sfx = true;
			}
		}
		// Unlike the sfx toggle, this one also mutes or unmutes this page's audio at once.
		if(GUI.Button(new Rect(Screen.width - (Screen.width/15), Screen.height/20, Screen.width/20, Screen.height/12), string.Empty, soundStyle2))
		{
			if(Variables.bgm==true)
			{
				soundStyle2.normal.background = soundtexture4;
				
				Variables.bgm = false;
				
				audio.mute = true;
			}else if(Variables.bgm==false)
			{
				soundStyle2.normal.background = soundtexture2;
				
				Variables.bgm = true;
				
				audio.mute = false;
			}
		}
	}
}
