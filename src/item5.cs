/*
 * Handles dropping this draggable part. A mouse release reads the correct flag kept by
 * OnCollisionEnter and OnCollisionExit for the object named component5. A correct drop snaps back,
 * plays cp5anim, clears buttonActive5, hides the Component5-tagged object and locks the part; a
 * wrong drop while coll's collider is on shows a remark. Every handled release also hides the
 * highlight and resets cm1's position.
 */
using UnityEngine;
using System.Collections;

public class item5 : MonoBehaviour {
	bool correct;
	Vector3 initPosition;
	bool attached;
	public GUIStyle wrongans;
	bool remarks;
	public GameObject highlightobject;
	GameObject gComponent5;
	public GameObject coll;
	public AudioClip correctSound,wrongSound;
	public Camera cm1;
	// Use this for initialization
	void Start () {
		initPosition = gameObject.transform.position;
		gComponent5 = GameObject.FindGameObjectWithTag("Component5");
	}
	
	// Update is called once per frame
	void Update () {
	
		// Nothing here resets attached, so after one correct drop all later releases skip this
		// block.
		if(attached == false && Input.GetMouseButtonUp(0) )
		{
			Variables.draggingItem5 = false;
			if (correct == true)
			{ 	if (Variables.sfx == true)
					audio.PlayOneShot(correctSound);
				gameObject.transform.position = initPosition;
				animation.Play("cp5anim");
				StartCoroutine(CountPlacement());
				Variables.buttonActive5 = false;
				// correct is reset by hand so the contact that just counted does not carry over.
				correct = false;
				attached = true;
				Renderer[] rend = gComponent5.GetComponentsInChildren<Renderer>();
				foreach (Renderer X in rend) {
					X.enabled = false;
				}
			}
			else if(correct == false && coll.collider.enabled == true)
			{	if (Variables.sfx == true)
				audio.PlayOneShot(wrongSound);
				remarks = true;
				gameObject.transform.position = initPosition;
				Renderer[] rend = gComponent5.GetComponentsInChildren<Renderer>();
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
			// Because OnGUI is called several times each frame, many waits start; the earliest to
			// finish hides the label about 0.7 seconds after it appeared.
			StartCoroutine(HideRemarks());
		}
	}
	IEnumerator HideRemarks() {
		yield return new WaitForSeconds(0.7f);
		remarks = false;
	}
	IEnumerator CountPlacement(){
		// ctr goes up only after the full cp5anim clip length has passed.
		yield return new WaitForSeconds(animation["cp5anim"].length);
		Variables.ctr++;
	}
	void OnCollisionExit(Collision collision)
	{
		if (collision.gameObject.name == "component5"){
			correct = false;}
	}
	void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.name == "component5"){
			correct = true;}
	}
}
