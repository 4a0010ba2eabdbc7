/*
 * Handles dropping this draggable part: on mouse release it checks correct, which the collision
 * callbacks hold true only while touching the object named component6. A correct drop snaps back,
 * plays cp6anim, clears buttonActive6, hides the Component6-tagged object and locks the part; a
 * wrong drop with coll's collider enabled shows a remark. Each handled release also hides the
 * highlight and resets the camera.
 */
using UnityEngine;
using System.Collections;

public class item6 : MonoBehaviour {
	bool correct;
	Vector3 initPosition;
	bool attached;
	public GUIStyle wrongans;
	bool remarks;
	public GameObject highlightobject;
	GameObject gComponent6;
	public GameObject coll;
	public AudioClip correctSound,wrongSound;
	public Camera cm1;
	// Use this for initialization
	void Start () {
		initPosition = gameObject.transform.position;
		gComponent6 = GameObject.FindGameObjectWithTag("Component6");
	}
	
	// Update is called once per frame
	void Update () {
	
		// attached is never cleared here, so this runs only until the first correct drop.
		if(attached == false && Input.GetMouseButtonUp(0) )
		{
			Variables.draggingItem6 = false;
			if (correct == true)
			{ 	if (Variables.sfx == true)
					audio.PlayOneShot(correctSound);
				// The part returns to where it was at Start on both branches; cp6anim plays from
				// that point.
				gameObject.transform.position = initPosition;
				animation.Play("cp6anim");
				StartCoroutine(CountPlacement());
				Variables.buttonActive6 = false;
				correct = false;
				attached = true;
				
				Renderer[] rend = gComponent6.GetComponentsInChildren<Renderer>();
				foreach (Renderer X in rend) {
					X.enabled = false;
				}
			}
			else if(correct == false && coll.collider.enabled == true)
			{	if (Variables.sfx == true)
					audio.PlayOneShot(wrongSound);
				remarks = true;
				gameObject.transform.position = initPosition;
				Renderer[] rend = gComponent6.GetComponentsInChildren<Renderer>();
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
			// OnGUI runs several times per frame, so each one starts another wait; the first to
			// end clears remarks roughly 0.7 seconds after the label first shows.
			StartCoroutine(HideRemarks());
		}
	}
	IEnumerator HideRemarks() {
		yield return new WaitForSeconds(0.7f);
		remarks = false;
	}
	IEnumerator CountPlacement(){
		// Waiting the clip length makes ctr count finished cp6anim plays, not drops.
		yield return new WaitForSeconds(animation["cp6anim"].length);
		Variables.ctr++;
	}
	void OnCollisionExit(Collision collision)
	{
		if (collision.gameObject.name == "component6"){
			correct = false;}
	}
	void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.name == "component6"){
			correct = true;}
	}
}
