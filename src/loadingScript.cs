/*
 * Sends the player on from the loading scene: Start picks one of four scenes from the shared
 * loader code, and OnGUI draws a styled label centred on screen until that scene takes over.
 */
using UnityEngine;

public class loadingScript : MonoBehaviour {
	
	public GUIStyle labelStyle;
    void Start()
    {
        // Codes other than 1 to 4 load nothing, so this screen stays up.
        if (Variables.loader == 1)
        {
            Application.LoadLevel("virtualinterfacing");
        }
        if (Variables.loader == 2)
        {
            Application.LoadLevel("components");
        }
        if (Variables.loader == 3)
        {
            Application.LoadLevel("interfacinginstructions");
        }
        if (Variables.loader == 4)
        {
            Application.LoadLevel("virtualinterfacing2");
        }
        
    }
	
	// Update is called once per frame
	void Update () {
	}
    void OnGUI()
    {
        // The label is a third of the screen wide and a sixth high; on a 1200x600 screen it sits
        // at x=600-200=400, y=300-50=250, size 400x100.
        GUI.Label(new Rect(Screen.width / 2 - Screen.width / 6, Screen.height / 2 - Screen.height / 12, Screen.width / 3, Screen.height / 6), "", labelStyle);
    }
}
