/*
 * Handles dropping this draggable part: a mouse release checks the correct flag, which the
 * collision callbacks keep for contact with the object named component7. A correct drop snaps the
 * part back, plays cp7anim, clears buttonActive7, hides the Component7-tagged object and locks the
 * part; otherwise, with coll's collider on, a remark is shown. All handled releases hide the
 * highlight and reset cm1.
 */
using UnityEngine;
using System.Collections;

public class item7 : MonoBehaviour {
	bool correct;
	Vector3 initPosition;
	bool attached;
	public GUIStyle wrongans;
	bool remarks;
	public GameObject highlightobject;
	GameObject gComponent7;
	public GameObject coll;
	public AudioClip correctSound,wrongSound;
	public Camera cm1;
	// Use this for initialization
	void Start () {
		initPosition = gameObject.transform.position;
		gComponent7 = GameObject.FindGameObjectWithTag("Component7");
	}
	
	// Update is called once per frame
	void Update () {
		// attached is set by a correct drop and never cleared here, so later releases are ignored.
		if(attached == false && Input.GetMouseButtonUp(0) )
		{
			Variables.draggingItem7 = false;
			if (correct == true)
			{ 	if (Variables.sfx == true)
					audio.PlayOneShot(correctSound);
				gameObject.transform.position = initPosition;
				animation.Play("cp7anim");
				StartCoroutine(CountPlacement());
				Variables.buttonActive7 = false;
				attached = true;
				correct = false;
				
				Renderer[] rend = gComponent7.GetComponentsInChildren<Renderer>();
				foreach (Renderer X in rend) {
					X.enabled = false;
				}
			}
			else if(correct == false && coll.collider.enabled == true)
			{	if (Variables.sfx == true)
					audio.PlayOneShot(wrongSound);
				remarks = true;
				gameObject.transform.position = initPosition;
				Renderer[] rend = gComponent7.GetComponentsInChildren<Renderer>();
				foreach (Renderer X in rend) {
					X.enabled = false;
				}
			}
			// Hiding the highlight and resetting the camera happen on every handled release,
			// correct or wrong.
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
			// OnGUI is called several times a frame, so many waits start; the earliest to finish
			// hides the label about 0.7 seconds after it appears.
			StartCoroutine(HideRemarks());
		}
	}
	IEnumerator HideRemarks() {
		yield return new WaitForSeconds(0.7f);
		remarks = false;
	}
	IEnumerator CountPlacement(){
		// ctr is raised once the whole cp7anim clip has played.
		yield return new WaitForSeconds(animation["cp7anim"].length);
		Variables.ctr++;
	}
	void OnCollisionExit(Collision collision)
	{
		if (collision.gameObject.name == "component7"){
			correct = false;}
	}
	void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.name == "component7"){
			correct = true;}
	}
}
