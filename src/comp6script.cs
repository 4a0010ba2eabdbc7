/*
 * Shows one full-screen component page whose music follows Variables.bgm. Escape or the top-right
 * button returns to the components scene.
 */
using UnityEngine;

public class comp6script : MonoBehaviour 
{
	public GUIStyle myStyle, myStyle2, soundStyle, soundStyle2;
	public Texture2D soundtexture, soundtexture2, soundtexture3, soundtexture4;

	void Start ()
	{		
		if(Variables.bgm)
		{
			audio.mute = false;
		}else if(!Variables.bgm)
		{
			audio.mute = true;
		}
	}
	
	void Update ()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Variables.compName = 9;
			Application.LoadLevel("components");
		}
	}
	void OnGUI()
	{
		GUI.Label(new Rect(0, 0, Screen.width, Screen.height), string.Empty, myStyle);
		
		if(GUI.Button (new Rect(Screen.width - (Screen.width /12), Screen.height/20, Screen.width/20, Screen.height/12), string.Empty, myStyle2))
		{
			// Escape and this button store the same value, 9, in Variables.compName before the
			// components scene loads.
			Variables.compName = 9;
			Application.LoadLevel("components");
		}
	}
}
