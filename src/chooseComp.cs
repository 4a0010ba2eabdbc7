/*
 * Draws a title label and two sound toggles on a menu screen, and Escape loads "interfacing".
 * Start makes the toggle textures and the AudioSource mute state match the static Variables.sfx
 * and bgm flags, so settings made in other scenes are shown here.
 */
using UnityEngine;

public class chooseComp : MonoBehaviour {
	public GUIStyle labelStyle;
	public GUIStyle myStyle22;
	
	public GUIStyle soundStyle;
	public GUIStyle soundStyle2;
	
	public Texture2D soundtexture;
	public Texture2D soundtexture2;
	public Texture2D soundtexture3;
	public Texture2D soundtexture4;
	/// <summary>
	/// Texture pairs: soundtexture and soundtexture3 mean sfx on and off, while soundtexture2 and
	/// soundtexture4 mean music on and off.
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
			Application.LoadLevel("interfacing");
		}
	}
	
	void OnGUI(){
		GUI.Label(new Rect (Screen.width/2-Screen.width/3,Screen.height/16,Screen.width/1.5f,Screen.height/8), "", labelStyle);
		// For a screen width of 800, the two toggles sit at x 686 and 747, each 40 wide.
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
			// Flipping bgm also mutes or unmutes this object's AudioSource at once, so the music
			// stops without a scene reload.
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
}
