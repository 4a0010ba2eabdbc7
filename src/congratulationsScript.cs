/*
 * Shows a congratulations banner over three stacked buttons, plus sfx and music toggles, and
 * Escape returns to the interfacinginstructions scene. Start matches the toggle textures and audio
 * mute to Variables.sfx and Variables.bgm, and OnGUI flips those flags on each click. The first
 * button resets Variables.ctr and goes through the loading scene only when Variables.loader is 1
 * or 4.
 */
using UnityEngine;

public class congratulationsScript : MonoBehaviour 
{
	public GUIStyle labelStyle;
	public GUIStyle myStyle, myStyle2, myStyle22, soundStyle, soundStyle2;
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
			
			Application.LoadLevel("interfacinginstructions");
		}
	}
	void OnGUI()
	{
		// The banner spans the middle half of the width and the top half of the height: at 800x600
		// it starts at x 200 and is 400 wide and 300 tall.
		GUI.Label(new Rect(Screen.width/2 - Screen.width/4, 5, Screen.width/2, Screen.height/2),string.Empty, labelStyle);
		
			// The float divisors stack the buttons below the banner: at a height of 600 they start
			// at about 316, 400 and 480, and each is 85 tall.
			if(GUI.Button(new Rect(Screen.width/2 - Screen.width/4, Screen.height/1.9f, Screen.width/2, Screen.height/7), string.Empty, myStyle))
			{
				
				// For any loader value other than 1 or 4, this click does nothing.
				if(Variables.loader == 1)
				{
					Variables.loader = 1;
					Variables.ctr = 0;
					Application.LoadLevel("loading");
				}
				if(Variables.loader == 4)
				{
					Variables.loader = 4;
					Variables.ctr = 0;
					Application.LoadLevel("loading");
				}
			}
			
			if(GUI.Button(new Rect(Screen.width/2 - Screen.width/4, Screen.height/1.5f, Screen.width/2, Screen.height/7), string.Empty, myStyle2))
			{
				Application.LoadLevel("interfacing");
			}
			
			if(GUI.Button(new Rect(Screen.width/2 - Screen.width/4, Screen.height/1.25f, Screen.width/2, Screen.height/7), string.Empty, myStyle22))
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
