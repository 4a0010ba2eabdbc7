/*
 * Handles dropping this draggable part. On mouse release it reads the correct flag, which
 * OnCollisionEnter and OnCollisionExit keep for contact with the object named component3. A
 * correct drop snaps back, plays cp3anim, clears buttonActive3, hides the Component3-tagged object
 * and locks the part; otherwise, if coll's collider is on, a remark label is shown. Each handled
 * release hides the highlight and resets the camera.
 */
using UnityEngine;
using System.Collections;

public class item3 : MonoBehaviour {
	bool correct;
	Vector3 initPosition;
	public GUIStyle wrongans;
	bool remarks;
	public GameObject highlightobject;
	bool attached;
	GameObject gComponent3;
	public GameObject coll;
	public AudioClip correctSound,wrongSound;
	public Camera cm1;
	// Use this for initialization
	void Start () {
		initPosition = gameObject.transform.position;
		gComponent3 = GameObject.FindGameObjectWithTag("Component3");
	}
	
	// Update is called once per frame
	void Update () {
		// attached never goes back to false here, so after one correct drop this block is skipped
		// for good.
		if(attached == false && Input.GetMouseButtonUp(0) )
		{
			Variables.draggingItem3 = false;
			if (correct == true)
			{ 	if (Variables.sfx == true)
					audio.PlayOneShot(correctSound);
				gameObject.transform.position = initPosition;
				animation.Play("cp3anim");
				StartCoroutine(CountPlacement());
				Variables.buttonActive3 = false;
				attached = true;
				correct = false;
				
				Renderer[] rend = gComponent3.GetComponentsInChildren<Renderer>();
				foreach (Renderer X in rend) {
					X.enabled = false;
				}
			}
			else if(correct == false && coll.collider.enabled == true)
			{	
				if (Variables.sfx == true)
					audio.PlayOneShot(wrongSound);
				remarks = true;
				gameObject.transform.position = initPosition;
				Renderer[] rend = gComponent3.GetComponentsInChildren<Renderer>();
				foreach (Renderer X in rend) {
					X.enabled = false;
				}
			}
			// Runs on every handled release, correct or not, so the highlight and camera are
			// always reset together.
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
			// OnGUI fires several times a frame, starting many waits; the earliest finishing one
			// clears remarks about 0.7 seconds after the label shows.
			StartCoroutine(HideRemarks());
		}
	}
	IEnumerator HideRemarks() {
		yield return new WaitForSeconds(0.7f);
		remarks = false;
	}
	IEnumerator CountPlacement(){
		// Delaying by the clip length makes ctr count only finished cp3anim plays.
		yield return new WaitForSeconds(animation["cp3anim"].length);
		Variables.ctr++;
	}
	void OnCollisionExit(Collision collision)
	{
		if (collision.gameObject.name == "component3"){
			correct = false;}
		
	}
	void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.name == "component3"){
			correct = true;}
	}
}
