/*
 * Draws the same two top-right sound toggles as the item panel, without any slots. Start matches
 * the icons and AudioSource mute to the shared sfx and bgm flags. OnGUI flips those flags on
 * click, so the change persists into later scenes.
 */
using UnityEngine;

public class soundIcon : MonoBehaviour {
public GUIStyle soundStyle;
	public  GUIStyle soundStyle2;
	
	
	public Texture2D soundtexture;
	
	
	public Texture2D soundtexture2;
	public Texture2D soundtexture3;
	public Texture2D soundtexture4;
	
	// Use this for initialization
	void Start () {
	// Without this sync, icons would show Inspector textures, not the saved setting.
	if(Variables.sfx == true)
		soundStyle.normal.background = soundtexture;
	
	else if(Variables.sfx == false)
			soundStyle.normal.background = soundtexture3;
	
	if(Variables.bgm == true)
	{
		soundStyle2.normal.background = soundtexture2;
		audio.mute = false;
		}
	else if(Variables.bgm == false)
	{
		soundStyle2.normal.background = soundtexture4;
		audio.mute = true;
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnGUI () {
	
	
	// Position scales with the screen: at 1920 wide, x = 1920 - 274 = 1646.
	if(GUI.Button(new Rect(Screen.width-(Screen.width/7),Screen.height/20,Screen.width/20,Screen.height/12),string.Empty,soundStyle))
		{
			
			if(Variables.sfx == true)
			{
			soundStyle.normal.background = soundtexture3;
			Variables.sfx = false;
			}
			else if(Variables.sfx == false)
			{
			soundStyle.normal.background = soundtexture;
			Variables.sfx = true;
			}
		}
		
		// Sits at x = 1920 - 128 = 1792 at 1920 wide; also mutes or unmutes this object's
		// AudioSource.
		if(GUI.Button(new Rect(Screen.width-(Screen.width/15),Screen.height/20,Screen.width/20,Screen.height/12),string.Empty,soundStyle2))
		{
			
			if(Variables.bgm == true)
			{
			soundStyle2.normal.background = soundtexture4;
			Variables.bgm = false;
			audio.mute = true;
			}
			else if(Variables.bgm == false)
			{
			soundStyle2.normal.background = soundtexture2;
			Variables.bgm = true;
			audio.mute = false;
			}
		}
	}
}
