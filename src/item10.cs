/*
 * Handles dropping this draggable part: each mouse release checks the correct flag, which the
 * collision callbacks set while the part touches the object named component10. A correct drop
 * plays cp10anim, counts the placement after the animation, hides the Component10-tagged object
 * and locks the part; any other release with coll's collider on shows a remark. Every handled
 * release hides the highlight and resets cm1.
 */
using UnityEngine;
using System.Collections;

public class item10 : MonoBehaviour {
	public GUIStyle wrongans;
	bool correct;
	Vector3 initPosition;
	bool remarks;
	bool attached;
	GameObject gComponent10;
	public GameObject highlightobject;
	public GameObject coll;
	public AudioClip correctSound,wrongSound;
	public Camera cm1;
	// Use this for initialization
	void Start () {
		initPosition = gameObject.transform.position;
		gComponent10 = GameObject.FindGameObjectWithTag("Component10");
	}
	
	// Update is called once per frame
	void Update () {

		// attached is only ever set, never cleared, so this block stops running after the first
		// correct drop.
		if(attached == false && Input.GetMouseButtonUp(0) )
		{
			Variables.draggingItem10 = false;
			if (correct == true)
			{	if (Variables.sfx == true)
				audio.PlayOneShot(correctSound);
				// The part returns to its Start position even when correct; the animation shows
				// the placement instead.
				gameObject.transform.position = initPosition;
				animation.Play("cp10anim");
				StartCoroutine(CountPlacement());
				Variables.buttonActive10 = false;
				attached = true;
				correct = false;
				
				Renderer[] rend = gComponent10.GetComponentsInChildren<Renderer>();
				foreach (Renderer X in rend) {
					X.enabled = false;
				}
			}
			else if(correct == false && coll.collider.enabled == true)
			{	if (Variables.sfx == true)
					audio.PlayOneShot(wrongSound);
				remarks = true;
				gameObject.transform.position = initPosition;
				Renderer[] rend = gComponent10.GetComponentsInChildren<Renderer>();
				foreach (Renderer X in rend) {
					X.enabled = false;
				}
			}
			Renderer[] rend2 = highlightobject.GetComponentsInChildren<Renderer>();
			foreach (Renderer X in rend2) {
				X.enabled = false;
			}
			cm1.transform.position = Variables.camerainitPos;
			coll.collider.enabled = false;
		}
	}
	void OnGUI(){
		if (remarks == true) {
			GUI.Label(new Rect(Screen.width/2-Screen.width/8,Screen.height/2-Screen.height/6, Screen.width/4,Screen.height/3),
			          string.Empty, wrongans);
			// Several waits start while remarks is set, since OnGUI is called more than once per
			// frame; the earliest ends it roughly 0.7 seconds in.
			StartCoroutine(HideRemarks());
		}
	}
	IEnumerator HideRemarks() {
		yield return new WaitForSeconds(0.7f);
		remarks = false;
	}
	IEnumerator CountPlacement(){
		// Waiting the clip length means ctr counts finished animations rather than drops.
		yield return new WaitForSeconds(animation["cp10anim"].length);
		Variables.ctr++;
	}
	void OnCollisionExit(Collision collision)
	{
		if (collision.gameObject.name == "component10"){
			correct = false;}
	}
	void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.name == "component10"){
			correct = true;}
	}
}
