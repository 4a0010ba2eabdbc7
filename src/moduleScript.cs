/*
 * Runs a main menu scene. On Start it sets the two sound icons and this object's audio mute to
 * match the shared sfx and bgm flags. OnGUI then draws a title, three buttons that load other
 * scenes, and two corner buttons that flip those flags. Variables is used through its type name,
 * so the flags keep their values across scene loads. Escape returns to the start page.
 */
using UnityEngine;
public class moduleScript : MonoBehaviour {
	public GUIStyle style1;
	public GUIStyle style2;
	public GUIStyle myStyle2;
    public GUIStyle myStyle22;
    public GUIStyle labelStyle;
    public GUIStyle soundStyle;
    public GUIStyle soundStyle2;
    /// <summary>
    /// soundtexture and soundtexture3 are the sfx on and off icons; soundtexture2 and soundtexture4
    /// are the bgm on and off icons.
    /// </summary>
    public Texture2D soundtexture;
    public Texture2D soundtexture2;
    public Texture2D soundtexture3;
    public Texture2D soundtexture4;
    void Start()
    {
        
        if (Variables.sfx)
        {
            soundStyle.normal.background = soundtexture;
        }
        else if (!Variables.sfx)
        {
            soundStyle.normal.background = soundtexture3;
        }
        if (Variables.bgm)
        {
            soundStyle2.normal.background = soundtexture2;
            // audio is the AudioSource on this object, so muting it is how the bgm setting takes
            // effect in this scene.
            audio.mute = false;
        }
        else if (!Variables.bgm)
        {
            soundStyle2.normal.background = soundtexture4;
            audio.mute = true;
        }
        Variables.scoreload = false;
    }


    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel("startpage");
        }
    }

	void OnGUI()
	{
        GUI.Label(new Rect(Screen.width / 2 - Screen.width / 4, Screen.height / 10, Screen.width / 2, Screen.height / 8), "", labelStyle);
        if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 6, Screen.height / 4 + Screen.height / 5.5f, Screen.width / 3, Screen.height / 8), "", style1))
		{
			Application.LoadLevel("ScoreScene");
		}
		
		// Vertical order is set by the y values, not by code order; on a 600-high screen this
		// button starts at 171.4, the ScoreScene one at 150+109.1=259.1 and the highScores one at
		// 352.9, and each is 75 tall, so they do not overlap.
		if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 6, Screen.height / 3.5f, Screen.width / 3, Screen.height / 8), "", style2))
		{
			Application.LoadLevel("interfacing");
		}
        if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 6, Screen.height / 1.7f, Screen.width / 3, Screen.height / 8), "", myStyle2))
        {
            // The flag is set before the load is requested, so it is already true when highScores
            // starts.
            Variables.highscoreactivity = true;
            Application.LoadLevel("highScores");
        }

        // Both icons sit in the top-right corner; at 1200 wide, integer division puts the sfx icon
        // at 1200-171=1029 and the bgm icon at 1200-80=1120, each 60 wide.
        if (GUI.Button(new Rect(Screen.width - Screen.width / 7, Screen.height / 20, Screen.width / 20, Screen.height / 12), "", soundStyle))
        {
            // The flag and the icon change together, so the icon always shows the current setting.
            if (Variables.sfx)
            {
                soundStyle.normal.background = soundtexture3;
                Variables.sfx = false;
            }
            else if (!Variables.sfx)
            {
                soundStyle.normal.background = soundtexture;
                Variables.sfx = true;
            }
        }
        if (GUI.Button(new Rect(Screen.width - Screen.width / 15, Screen.height / 20, Screen.width / 20, Screen.height / 12), "", soundStyle2))
        {
            if (Variables.bgm)
            {
                soundStyle2.normal.background = soundtexture4;
                Variables.bgm = false;
                // The mute changes along with the flag, so the music stops or starts at once
                // without reloading the scene.
                audio.mute = true;
            }
            else if (!Variables.bgm)
            {
                soundStyle2.normal.background = soundtexture2;
                Variables.bgm = true;
                audio.mute = false;
            }
        }
	}
	
}
