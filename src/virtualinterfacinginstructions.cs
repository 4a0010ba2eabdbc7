/*
 * Shows the instructions for the first virtual interfacing exercise. It draws a title, a
 * scrollable side panel holding one sample component, a hint pointing at that panel and a note
 * box. A button sends the player through the loading scene with loader code 1, which loadingScript
 * turns into the virtualinterfacing scene. Escape goes back to the interfacing scene.
 */
using UnityEngine;

public class virtualinterfacinginstructions : MonoBehaviour {
    public GUIStyle component1;
    public GUIStyle myStyle;
    public GUIStyle myStyle2;
    public GUIStyle myStyle22;
    public GUIStyle labelStyle;
    public GUIStyle labelStyle2;
    public GUIStyle boxStyle;
    /// <summary>
    /// A field initializer runs only once, when the component is created, so this rect keeps the
    /// screen size from that moment.
    /// </summary>
    private Rect rect1 = new Rect(Screen.width / 70, Screen.height / 10, Screen.width / 6.7f, Screen.height / 4);
    public Vector2 scrollPosition = Vector2.zero;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel("interfacing");
        }
	}

    void OnGUI()
    {
        GUI.Label(new Rect(Screen.width / 2 - Screen.width / 6, Screen.height / 20, Screen.width / 2.5f, Screen.height / 8), "", labelStyle);
        // The content rect runs about 1130 pixels past the screen height, so the panel scrolls
        // vertically.
        scrollPosition = GUI.BeginScrollView(new Rect(10, 10, Screen.width / 5, Screen.height - 20), scrollPosition, new Rect(0, 20, Screen.width / 6, Screen.height + 1130));

        GUI.Box(new Rect(0, 20, Screen.width / 5 - 20, Screen.height + 1130),"");
        
        // The click result is ignored, so this button only shows the component.
        GUI.Button(rect1, "", component1);

        GUI.EndScrollView();
        // The fixed x of 170 places the arrow text just right of the panel.
        GUI.Label(new Rect(170, Screen.height / 4, Screen.width / 3, 100), "<- Drag the item from the panel into the highlighted position.", myStyle);
        
        GUI.Box(new Rect(Screen.width - Screen.width / 4 - 20, Screen.height - 200, Screen.width / 4, 100), "", boxStyle);
        GUI.Label(new Rect(Screen.width - Screen.width / 4 - 20, Screen.height - 200, Screen.width / 4, 100), "*Note: \nSome components can only be enabled after another component is attached", labelStyle2);
        if (GUI.Button(new Rect(Screen.width - Screen.width / 4 - 20, Screen.height - Screen.height / 8 - 20, Screen.width / 4, Screen.height / 10), "", myStyle2))
        {
            Application.LoadLevel("loading");
            // This value is read by loadingScript.Start to pick the next scene.
            Variables.loader = 1;
        }

    }
}
