/*
 * Handles dropping this draggable part: on mouse release it checks whether the part touches the
 * object named component1, as tracked by the collision callbacks. A correct drop snaps it back,
 * plays cp1anim, hides the Component1-tagged object and locks the part; a wrong drop shows a
 * remark label. Either way the highlight is hidden and the camera reset.
 */
using UnityEngine;
using System.Collections;

public class item1 : MonoBehaviour {
	bool correct; bool attached;
	public GUIStyle wrongans;
	bool remarks;
	Vector3 initPosition;
	public GameObject highlightobject;
	GameObject gComponent1;
	public GameObject coll;
	public AudioClip correctSound,wrongSound;
	public Camera cm1;
	// Use this for initialization
	void Start () {
		initPosition = gameObject.transform.position;
		gComponent1 = GameObject.FindGameObjectWithTag("Component1");
	}

	// Update is called once per frame
	void Update () {


		// Nothing here clears attached, so after one correct drop every later release is ignored.
		if( attached == false && Input.GetMouseButtonUp(0) )
		{
			Variables.draggingItem = false;
			if (correct == true)
			{	if (Variables.sfx == true)
				audio.PlayOneShot(correctSound);
				gameObject.transform.position = initPosition;
				animation.Play("cp1anim");
				StartCoroutine(CountPlacement());
				attached = true;
				// Unlike items 2 to 7 and 10, this one also turns buttonActive2 on.
				Variables.buttonActive1 = false;
				Variables.buttonActive2 = true;
				correct = false;
				
				Renderer[] rend = gComponent1.GetComponentsInChildren<Renderer>();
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
				Renderer[] rend = gComponent1.GetComponentsInChildren<Renderer>();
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
			// OnGUI runs several times per frame, so many waits start; the first to end clears
			// remarks about 0.7 seconds after the label first shows.
			StartCoroutine(HideRemarks());
		}
	}
	IEnumerator HideRemarks() {
		yield return new WaitForSeconds(0.7f);
		remarks = false;
	}
	IEnumerator CountPlacement(){
		// ctr rises only after cp1anim has finished playing, not at the drop.
		yield return new WaitForSeconds(animation["cp1anim"].length);
		Variables.ctr++;
	}
	void OnCollisionExit(Collision collision)
	{
		if (collision.gameObject.name == "component1"){
			correct = false;}
		
	}
	void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.name == "component1"){
			correct = true;}
	}
}
