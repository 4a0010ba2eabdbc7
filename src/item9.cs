using UnityEngine;
using System.Collections;

/// <summary>
/// Same drop handling as item8, for the part checked against the object named "component9".
/// </summary>
public class item9 : MonoBehaviour {
	
	private bool correct;	//Determines if item was placed correctly
	private Vector3 initPosition;	//Stores the position the component will be placed at
	public GUIStyle wrongans;
	private bool remarks;	//Accounts for "Wrong Guess remarks delay"
	private bool attached;	//Ensures that the item doesn't get placed again
	public GameObject highlightobject;	//Grabbing the coordinates of the highlight object
	private GameObject gComponent9;	//Used to Disable "Highlight" for the current component
	public GameObject coll;	//Collider to determine if the component is in the right zone
	public AudioClip correctSound;	//Sound for a successful placement
	public AudioClip wrongSound;	//Sound for missed placement
	
	public Camera cm1;
	
	// Use this for initialization
	void Start () {
		initPosition = gameObject.transform.position;
		gComponent9 = GameObject.FindGameObjectWithTag("Component9");
	}
	
	// Update is called once per frame
	void Update () {
		
		// Only releases before attachment count. After a correct drop this block never runs again.
		if(!attached && Input.GetMouseButtonUp(0)){
			
			Variables.draggingItem9=false;
			
			if(correct){	//If the dragged component's in the right spot
				if(Variables.sfx){
					audio.PlayOneShot(correctSound);
				}
				// Reset to the start position before cp9anim plays, because the animation carries
				// the part into its slot.
				gameObject.transform.position = initPosition;
				animation.Play("cp9anim");
				StartCoroutine(CountPlacement());
				Variables.buttonActive9=false;
				
				attached= true;
				correct = false;
				
				Renderer[] rend = gComponent9.GetComponentsInChildren<Renderer>();
				foreach(Renderer s in rend)
				s.enabled = false;
					}
			else if(!correct && coll.collider.enabled){
				if(Variables.sfx){
					audio.PlayOneShot(wrongSound);
				}
				remarks = true;
				gameObject.transform.position = initPosition;
				Renderer[] rend = gComponent9.GetComponentsInChildren<Renderer>();
				foreach(Renderer s in rend)
				s.enabled = false;

			}
			
			Renderer[] rend2 = highlightobject.GetComponentsInChildren<Renderer>();
			foreach(Renderer s in rend2)
			s.enabled = false;
			
			cm1.transform.position=Variables.camerainitPos;
			// Each release turns the zone collider off. A new drag must turn it back on.
			coll.collider.enabled= false;
			
		}
	}
	
	void OnGUI(){
		if(remarks){
			GUI.Label(new Rect((Screen.width/2)-(Screen.width/8),(Screen.height/2)-(Screen.height/6),(Screen.width/4) , (Screen.height/3)), "",wrongans);
			
			// This is started on every GUI call while remarks is set. The earliest 0.7 s timer
			// hides the notice.
			StartCoroutine(HideRemarks());
		}
	}
	IEnumerator HideRemarks(){
		yield return new WaitForSeconds(0.7f);
		remarks = false;
		
	}
	IEnumerator CountPlacement(){
		// Variables.ctr goes up only once the cp9anim clip has finished.
		yield return new WaitForSeconds(animation["cp9anim"].length);
		Variables.ctr++;
	}
	//Checks if item has left the collider
	void OnCollisionExit(Collision collision){
		if(collision.gameObject.name == "component9")
			correct = false;
	}
	//Checks if item has entered the collider
	void OnCollisionEnter(Collision collision){
		if( collision.gameObject.name == "component9")
			correct = true;
	}
}
