/*
 * Handles dropping this draggable part: a mouse release checks correct, which the collision
 * callbacks set only while touching the object named component4. On a correct drop it snaps back,
 * plays cp4anim, clears buttonActive4, hides the Component4-tagged object and locks itself; on a
 * wrong drop with coll's collider enabled it shows a remark. Each handled release also hides the
 * highlight and moves cm1 back.
 */
using UnityEngine;
using System.Collections;

public class item4 : MonoBehaviour {
	bool correct, attached;
	Vector3 initPosition;
	public GUIStyle wrongans;
	bool remarks;
	public GameObject highlightobject;
	GameObject gComponent4;
	public GameObject coll;
	public AudioClip correctSound,wrongSound;
	public Camera cm1;
	// Use this for initialization
	void Start () {
		initPosition = gameObject.transform.position;
		gComponent4 = GameObject.FindGameObjectWithTag("Component4");
	}
	
	// Update is called once per frame
	void Update () {

		// attached is set once and never cleared here, so only the first correct drop is handled.
		if(attached == false && Input.GetMouseButtonUp(0) )
		{
			Variables.draggingItem4 = false;
			if (correct == true)
			{ 	if (Variables.sfx == true)
					audio.PlayOneShot(correctSound);
				// Snapping to the Start position happens on both branches; cp4anim then plays from
				// there.
				gameObject.transform.position = initPosition;
				animation.Play("cp4anim");
				StartCoroutine(CountPlacement());
				Variables.buttonActive4 = false;
				attached = true;
				correct = false;
				
				Renderer[] rend = gComponent4.GetComponentsInChildren<Renderer>();
				foreach (Renderer X in rend) {
					X.enabled = false;}
			}
			else if(correct == false && coll.collider.enabled == true)
			{	if (Variables.sfx == true)
					audio.PlayOneShot(wrongSound);
				remarks = true;
				gameObject.transform.position = initPosition;
				Renderer[] rend = gComponent4.GetComponentsInChildren<Renderer>();
				foreach (Renderer X in rend) {
					X.enabled = false;}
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
			// OnGUI runs more than once per frame, so several waits start; the first to finish
			// clears remarks roughly 0.7 seconds after the label appears.
			StartCoroutine(HideRemarks());
		}
	}
	IEnumerator HideRemarks() {
		yield return new WaitForSeconds(0.7f);
		remarks = false;
	}
	IEnumerator CountPlacement(){
		// ctr counts completed cp4anim plays, incremented after the clip length has passed.
		yield return new WaitForSeconds(animation["cp4anim"].length);
		Variables.ctr++;
	}
	void OnCollisionExit(Collision collision)
	{
		if (collision.gameObject.name == "component4"){
			correct = false;}
		
	}
	void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.name == "component4"){
			correct = true;}
	}
}
