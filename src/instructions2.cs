/*
 * Shows a full-screen instructions page with a button into the loading scene and the sfx and music
 * toggles, and Escape goes back to interfacingmenu. Start matches the toggle textures and audio
 * mute to Variables.sfx and Variables.bgm, and OnGUI flips those flags on each click.
 */
using UnityEngine;

public class instructions2 : MonoBehaviour 
{
	public GUIStyle labelStyle;
	public GUIStyle myStyle2, soundStyle, soundStyle2;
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
			Application.LoadLevel("interfacingmenu");
		}
	}
	void OnGUI()
	{
		GUI.Label(new Rect(0, 0, Screen.width, Screen.height), string.Empty, labelStyle);
			
			// The button is anchored 20 px in from the bottom-right corner: at 800x600 it sits at
			// x 580, y 505, and is 200 by 60.
			if(GUI.Button(new Rect(Screen.width - (Screen.width/4 + 20), Screen.height - ((Screen.height/8 + 20)), Screen.width/4, Screen.height/10), string.Empty, myStyle2))
			{
				Application.LoadLevel("loading");
				// Loader value 1 is one of the two values that the congratulations screen accepts
				// for its restart button.
				Variables.loader = 1;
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
			// This toggle also mutes the page's audio at once, while the sfx toggle only changes
			// the stored flag and its icon.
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
