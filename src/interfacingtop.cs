/*
 * Shows a title label only while the main camera is exactly where it was at Start, so any camera
 * move hides it.
 */
using UnityEngine;

public class interfacingtop : MonoBehaviour {
	public GUIStyle labelStyle;
	Vector3 initposition;
	void Start () {
		initposition = Camera.main.transform.position;
	}
	
	void Update () {
	
	}
	void OnGUI () {	
		if (Camera.main.transform.position == initposition)
		GUI.Label(new Rect(Screen.width/2 - Screen.width/4,Screen.height/20, Screen.width/1.5f,Screen.height/5.5f),
		          string.Empty,labelStyle);
	}
}
