/*
 * Handles dropping this draggable part: a mouse release tests the correct flag kept by the
 * collision callbacks for the object named component2. A correct drop snaps the part back, plays
 * cp2anim, clears buttonActive2, hides the Component2-tagged object and locks the part; a wrong
 * drop with coll's collider enabled shows a short remark. All handled releases hide the highlight
 * and reset camera cm1.
 */
using UnityEngine;
using System.Collections;

public class item2 : MonoBehaviour {
	bool correct, attached;
	Vector3 initPosition;
	public GUIStyle wrongans;
	bool remarks;
	public GameObject highlightobject;
	GameObject gComponent2;
	public GameObject coll;
	public AudioClip correctSound,wrongSound;
	public Camera cm1;
	// Use this for initialization
	void Start () {
		initPosition = gameObject.transform.position;
		gComponent2 = GameObject.FindGameObjectWithTag("Component2");
	}
	
	// Update is called once per frame
	void Update () {

		// Skipped once attached is set, and nothing here unsets it, so only one correct drop is
		// taken.
		if(attached == false && Input.GetMouseButtonUp(0) )
		{
			Variables.draggingItem2 = false;
			if (correct == true)
			{ 	if (Variables.sfx == true)
					audio.PlayOneShot(correctSound);
				gameObject.transform.position = initPosition;
				animation.Play("cp2anim");
				StartCoroutine(CountPlacement());
				Variables.buttonActive2 = false;
				attached = true;
				// correct is cleared by hand so the flag from this contact does not linger.
				correct = false;
				
				Renderer[] rend = gComponent2.GetComponentsInChildren<Renderer>();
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
				
				Renderer[] rend = gComponent2.GetComponentsInChildren<Renderer>();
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
			// Each OnGUI call while remarks holds starts a wait, and OnGUI runs more than once a
			// frame; the first wait to end hides the label about 0.7 seconds after it appeared.
			StartCoroutine(HideRemarks());
		}
	}
	IEnumerator HideRemarks() {
		yield return new WaitForSeconds(0.7f);
		remarks = false;
	}
	IEnumerator CountPlacement(){
		// ctr goes up once the cp2anim clip has run its full length.
		yield return new WaitForSeconds(animation["cp2anim"].length);
		Variables.ctr++;
	}
	void OnCollisionExit(Collision collision)
	{
		if (collision.gameObject.name == "component2"){
			correct = false;}
		
	}
	void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.name == "component2"){
			correct = true;}
	}
}
