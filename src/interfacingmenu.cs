/*
 * Draws a menu screen with two empty-text labels, two buttons that load instruction scenes, and
 * two top-right toggles for sound effects and music that flip the shared Variables.sfx and
 * Variables.bgm flags. Start sets the toggle textures and this object's audio mute from those
 * flags, and each click keeps texture, flag and mute in step. Escape reloads the interfacing
 * scene.
 */
using UnityEngine;

public class interfacingmenu : MonoBehaviour {
	public GUIStyle myStyle, myStyle2, myStyle22;
	public GUIStyle labelStyle,labelStyle2;
	public GUIStyle soundStyle, soundStyle2;
	public Texture2D soundtexture,soundtexture2,soundtexture3,soundtexture4;		
		void Start() {
		// Texture pairs: soundtexture/soundtexture3 mean effects on/off,
		// soundtexture2/soundtexture4 mean music on/off; OnGUI uses the same pairs.
		if (Variables.sfx == true){
				soundStyle.normal.background = soundtexture;}
		else if (Variables.sfx == false){
				soundStyle.normal.background = soundtexture3;}
			if(Variables.bgm == true){
				soundStyle2.normal.background = soundtexture2;audio.mute = false;}
			else if(Variables.bgm == false){
				soundStyle2.normal.background = soundtexture4;audio.mute = true;}
		}
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape))
			Application.LoadLevel("interfacing");
	}
	void OnGUI(){
		// Screen.width/2 and /3 are integer divisions; at 1200x800 this rect is x 200, y 80, width
		// 800, height about 145.
		GUI.Label(new Rect(Screen.width/2-(Screen.width/3),Screen.height/10, Screen.width/1.5f,Screen.height/5.5f),
		          string.Empty,labelStyle);
		GUI.Label(new Rect(Screen.width/2 - Screen.width/2.4f,Screen.height/3, Screen.width/1.2f,Screen.height/2),
		          string.Empty,labelStyle2);

		if (GUI.Button (new Rect(Screen.width/5.7f,Screen.height/2.3f,
		                         Screen.width/3,Screen.height/8),	string.Empty, myStyle)) {
			Application.LoadLevel("instructions2");
		}
		
		if (GUI.Button (new Rect(Screen.width/5.7f,(Screen.height/2)+Screen.height/8,
		                         Screen.width/3,Screen.height/8),	string.Empty, myStyle2)) {
			Application.LoadLevel("interfacinginstructions2");
		}
		// Each toggle is width/20 wide; at width 1400 the effects toggle starts at x 1200 and the
		// music toggle at 1400-93=1307.
		if (GUI.Button (new Rect(Screen.width-(Screen.width/7),Screen.height/20,
		                         Screen.width/20,Screen.height/12),	string.Empty, soundStyle)) {
			if(Variables.sfx == true)
			{soundStyle.normal.background = soundtexture3; Variables.sfx = false;}
			else if(Variables.sfx == false)
			{soundStyle.normal.background = soundtexture; Variables.sfx = true;}

		}

		if (GUI.Button (new Rect(Screen.width-(Screen.width/15),Screen.height/20,
		                         Screen.width/20,Screen.height/12),	string.Empty, soundStyle2)) {
			if(Variables.bgm == true)
			{soundStyle2.normal.background = soundtexture4; Variables.bgm = false; audio.mute = true;}
			else if(Variables.bgm == false)
			{soundStyle2.normal.background = soundtexture2;Variables.bgm = true; audio.mute = false;}

		}
	}
}
