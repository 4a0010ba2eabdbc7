/*
 * Shows a full-screen instruction image for the second exercise. It has the same sound toggles as
 * the main menu: Start sets both icons and this object's audio mute from the shared sfx and bgm
 * flags, and the corner buttons flip them. A button sends the player through the loading scene
 * with loader code 4, which loadingScript maps to virtualinterfacing2. Escape returns to the
 * interfacing menu.
 */
using UnityEngine;

public class virtualinterfacinginstructions2 : MonoBehaviour
{
    public GUIStyle labelStyle;
    public GUIStyle myStyle2;
    public GUIStyle soundStyle;
    public GUIStyle soundStyle2;
    public Texture2D soundtexture;
    public Texture2D soundtexture2;
    public Texture2D soundtexture3;
    public Texture2D soundtexture4;
    /// <summary>
    /// Start must set the icons before the first OnGUI draw, or they would show the textures
    /// assigned in the inspector rather than the saved settings.
    /// </summary>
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
            audio.mute = false;
        }
        else if (!Variables.bgm)
        {
            soundStyle2.normal.background = soundtexture4;
            audio.mute = true;
        }
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel("interfacingmenu");
        }
    }

    void OnGUI()
    {
        // The label covers the whole screen, so its style's background image acts as the page, and
        // the buttons are drawn on top of it.
        GUI.Label(new Rect(0, 0, Screen.width, Screen.height), "", labelStyle);
        if (GUI.Button(new Rect(Screen.width - Screen.width / 4 - 20, Screen.height - Screen.height / 8 - 20, Screen.width / 4, Screen.height / 10), "", myStyle2))
        {
            Application.LoadLevel("loading");
            // Code 4 makes loadingScript.Start load virtualinterfacing2.
            Variables.loader = 4;
        }
        if (GUI.Button(new Rect(Screen.width - Screen.width / 7, Screen.height / 20, Screen.width / 20, Screen.height / 12), "", soundStyle))
        {
            // Flipping the shared flag here also changes the sfx icon in the other scenes that
            // read it on Start.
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
                // Muting this object's AudioSource stops the music right away, and the flag keeps
                // it off in the next scene.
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
