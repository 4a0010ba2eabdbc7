/*
 * Runs the high-score screen. Start first copies the five Variables high scores into PlayerPrefs
 * keys sc0 to sc4, then reads them back into scores and publishes the fifth entry as
 * Variables.compare. OnGUI draws the ranked list as "n/30", a reset button that opens a
 * confirmation window, a button that loads "modules", and sfx/bgm toggles. Because those toggles
 * use the static Variables flags, their state carries across scenes.
 */
using UnityEngine;

public class SaveLoad : MonoBehaviour {
	Rect windowRect= new Rect(0f, 0f, Screen.width, Screen.height);
	
	/// <summary>
	/// Six slots, but Load and the list only use indices 0 to 4; index 5 is touched only by the
	/// reset.
	/// </summary>
	int [] scores = new int[6];
	public static string name;
	
	public GUIStyle resetbox;
	public GUIStyle resetbutton1; 
	public GUIStyle resetbutton2;
	public GUIStyle labelStyle;
	public GUIStyle labelStyle2;
	public GUIStyle boxStyle;
	
	public GUIStyle myStyle2;
	public GUIStyle myStyle22;
	
	public GUIStyle soundStyle;
	public GUIStyle soundStyle2;
	public Texture2D soundtexture;
	public Texture2D soundtexture2;
	
	public Texture2D soundtexture3;
	public Texture2D soundtexture4;
	
	int temp;
	
	/// <summary>
	/// Set by the reset button; while it is true, OnGUI also draws the dialog and ignores clicks on
	/// the modules button.
	/// </summary>
	bool showWindow = false;
	
	void Save(){
		
		Load ();
		
		if(Variables.score > scores[4])
			
		{
		}
	}
	
	/// <summary>
	/// Fills scores[0..4] from keys sc0 to sc4; GetInt returns 0 for a key that was never written.
	/// </summary>
	void Load(){
		
		for (int i = 0; i < 5; i++)
		{
			scores [i] = PlayerPrefs.GetInt ("sc"+i);
		}
	}
	
	void Start(){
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
		
		// The scores are written before Save calls Load, so Load reads back exactly these values;
		// for example, highscore3 = 21 ends up in scores[2].
		PlayerPrefs .SetInt ("sc0", Variables.highscore1);
		PlayerPrefs .SetInt ("sc1", Variables.highscore2);
		PlayerPrefs .SetInt ("sc2", Variables.highscore3);
		PlayerPrefs .SetInt ("sc3", Variables.highscore4);
		PlayerPrefs .SetInt ("sc4", Variables.highscore5);
		Save ();
		
		// Exposes the fifth entry to other scenes through the static Variables class.
		Variables.compare = scores [4];
		
	}
	
	void OnGUI(){
		GUI.Label(new Rect (Screen.width/2-Screen.width/6,Screen.height/10,Screen.width/3,Screen.height/8), "", labelStyle);
		GUI.Box(new Rect (Screen.width/2-Screen.width/4,Screen.height/5,Screen.width/2,Screen.height/1.5f),"",boxStyle);
		// For a screen height of 1000, the rows sit at y 303, 412, 522, 633 and 744, since
		// Screen.height/3 is integer division.
		GUI.Label (new Rect (Screen.width/2.6f,Screen.height/3.3f,50,20), "1",labelStyle2);
		GUI.Label (new Rect (Screen.width/2.6f,Screen.height/3.2f + Screen.height/10,50,20), "2",labelStyle2);
		GUI.Label (new Rect (Screen.width/2.6f,Screen.height/3.1f + (Screen.height*2/10),50,20), "3",labelStyle2);
		GUI.Label (new Rect (Screen.width/2.6f,Screen.height/3 + (Screen.height*3/10),50,20), "4",labelStyle2);
		GUI.Label (new Rect (Screen.width/2.6f,Screen.height/2.9f + (Screen.height*4/10),50,20), "5",labelStyle2);
		
		
		GUI.Label (new Rect (Screen.width/1.8f,Screen.height/3.3f,50,20), scores [0].ToString()+"/30",labelStyle2);
		GUI.Label (new Rect (Screen.width/1.8f, Screen.height/3.2f + Screen.height/10,50,20), scores [1].ToString()+"/30",labelStyle2);
		GUI.Label (new Rect (Screen.width/1.8f,Screen.height/3.1f + (Screen.height*2/10),50,20), scores [2].ToString()+"/30",labelStyle2);
		GUI.Label (new Rect (Screen.width/1.8f,Screen.height/3 + (Screen.height*3/10),50,20), scores [3].ToString()+"/30",labelStyle2);
		GUI.Label (new Rect (Screen.width/1.8f,Screen.height/2.9f + (Screen.height*4/10),50,20), scores [4].ToString()+"/30",labelStyle2);
		
		
		// For a screen width of 800, this button and the next start at about 207 and 400, each 200
		// wide, so they sit side by side.
		if (GUI.Button (new Rect (Screen.width-Screen.width/1.35f,Screen.height/2+Screen.height/2.8f,Screen.width/4,Screen.height/8), "",myStyle2))
		{
			showWindow = true;
		}
		
		// GUI.Button is evaluated first, so the button is still drawn while the dialog is open;
		// only its click is dropped.
		if (GUI.Button (new Rect (Screen.width - Screen.width/2,Screen.height/2+Screen.height/2.8f,Screen.width/4,Screen.height/8), "",myStyle22)&&!showWindow)
		{
			Application.LoadLevel("modules");
		}
		// Each press flips Variables.sfx and swaps between the same on and off textures that Start
		// chooses from.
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
			// windowRect starts at (0,0) and covers the screen, so the screen-based rectangles in
			// DialogWindow land where expected.
			if(showWindow){
				windowRect = GUI.Window (0, windowRect, DialogWindow, "");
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
	/// Escape loads ScoreScene when Variables.scoreload is set, and modules otherwise.
	/// </summary>
	void Update(){
		
		if(Input.GetKeyDown(KeyCode.Escape)){
			if(Variables.scoreload)
			{
				Application.LoadLevel("ScoreScene");
			}	
			if(!Variables.scoreload)
			{
				Application.LoadLevel("modules");
			}
	   }
	}
	
	
	void DialogWindow(int windowID)
	{   
		GUI.Label(new Rect (Screen.width/2-Screen.width/4,Screen.height/2-Screen.height/5,Screen.width/2,Screen.height/4), "", resetbox); 
		// Confirm: zeroes every stored and in-memory score, sets Variables.reset, and loads
		// highScores.
		if (GUI.Button (new Rect (Screen.width/2-Screen.width/4.02f,Screen.height/2+Screen.height/19.97f,Screen.width/3.98f,Screen.height/9.7f), "", resetbutton1))
		{
			PlayerPrefs .SetInt ("sc0", 0);
			PlayerPrefs .SetInt ("sc1", 0);
			PlayerPrefs .SetInt ("sc2", 0);
			PlayerPrefs .SetInt ("sc3", 0);
			PlayerPrefs .SetInt ("sc4", 0);
			PlayerPrefs .SetInt ("sc5", 0);
			
			Variables.highscore1 = 0;
			Variables.highscore2 = 0;
			Variables.highscore3 = 0;
			Variables.highscore4 = 0;
			Variables.highscore5 = 0;
			scores[0]=0;
			scores[1]=0;
			scores[2]=0;
			scores[3]=0;
			scores[4]=0;
			scores[5]=0;
			
			System.Array.Clear(scores,0,5);
			
			Variables.score = 0;
			Variables.reset = true;
			Application.LoadLevel("highScores");
		}
		
		// Cancel: loading a level destroys this component, which drops showWindow.
		if (GUI.Button (new Rect (Screen.width/2+Screen.width*0.002f,Screen.height/2+Screen.height/19.97f,Screen.width/3.98f,Screen.height/9.7f), "", resetbutton2))
		{
			Application.LoadLevel("highScores");
		}
	}
}
