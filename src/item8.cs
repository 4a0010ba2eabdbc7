using UnityEngine;
using System.Collections;

/// <summary>
/// Drop handler for one draggable part. It checks on mouse release whether the part touches the
/// object named "component8", then either locks it in with an animation or snaps it back with a
/// notice.
/// </summary>
public class item8 : MonoBehaviour {
	
	private bool correct;	//Determines if item was placed correctly
	private Vector3 initPosition;	//Stores the position the component will be placed at
	public GUIStyle wrongans;
	private bool remarks;	//Accounts for "Wrong Guess remarks delay"
	private bool attached;	//Ensures that the item doesn't get placed again
	public GameObject highlightobject;	//Grabbing the coordinates of the highlight object
	private GameObject gComponent8;	//Used to Disable "Highlight" for the current component
	public GameObject coll;	//Collider to determine if the component is in the right zone
	public AudioClip correctSound;	//Sound for a successful placement
	public AudioClip wrongSound;	//Sound for missed placement
	
	public Camera cm1;
	
	// Use this for initialization
	void Start () {
		initPosition = gameObject.transform.position;
		gComponent8 = GameObject.FindGameObjectWithTag("Component8");
	}
	
	// Update is called once per frame
	void Update () {
		
		// Runs once per mouse release while the part is not yet attached, so an attached part
		// ignores all later clicks.
		if(!attached && Input.GetMouseButtonUp(0)){
			
			Variables.draggingItem8=false;
			
			// The wrong branch runs only while coll's collider is enabled, so a release with no
			// drag in progress does nothing but the reset below.
			if(correct){	//If the dragged component's in the right spot
				if(Variables.sfx){
					audio.PlayOneShot(correctSound);
					}
				// The part returns to its start position even on success, since the cp8anim
				// animation moves it into place.
				gameObject.transform.position = initPosition;
				animation.Play("cp8anim");
				StartCoroutine(CountPlacement());
				Variables.buttonActive8=false;
				
				attached= true;
				// Clearing correct stops a later OnCollisionExit from mattering once the part is
				// attached.
				correct = false;
				
				Renderer[] rend = gComponent8.GetComponentsInChildren<Renderer>();
				foreach(Renderer s in rend)
				s.enabled = false;
					}
			else if(!correct && coll.collider.enabled){
				if(Variables.sfx){
					audio.PlayOneShot(wrongSound);
				}
			remarks = true;
			gameObject.transform.position = initPosition;
			Renderer[] rend = gComponent8.GetComponentsInChildren<Renderer>();
			foreach(Renderer s in rend)
			s.enabled = false;

			}
			
			Renderer[] rend2 = highlightobject.GetComponentsInChildren<Renderer>();
			foreach(Renderer s in rend2)
			s.enabled = false;
			
			cm1.transform.position=Variables.camerainitPos;
			// Disabling the zone collider after every release means a new drag has to enable it
			// again.
			coll.collider.enabled= false;
			
		}
	}
	
	void OnGUI(){
	if(remarks){
	// The notice box is a quarter of the screen wide and a third high, centred. On 1920x1080 that
	// gives 480x360 at (720, 360).
	GUI.Label(new Rect((Screen.width/2)-(Screen.width/8),(Screen.height/2)-(Screen.height/6),(Screen.width/4) , (Screen.height/3)), "",wrongans);

	// OnGUI runs several times per frame, so many 0.7 s timers may start. The first to finish
	// clears remarks.
	StartCoroutine(HideRemarks());
		}
	}
	IEnumerator HideRemarks(){
		yield return new WaitForSeconds(0.7f);
		remarks = false;
		
	}
	IEnumerator CountPlacement(){
		// Progress advances only after the placement animation has finished playing.
		yield return new WaitForSeconds(animation["cp8anim"].length);
		Variables.ctr++;
	}
	//Checks if item has left the collider
	void OnCollisionExit(Collision collision){
		if(collision.gameObject.name == "component8")
			correct = false;
		}
	//Checks if item has entered the collider
	void OnCollisionEnter(Collision collision){
		if( collision.gameObject.name == "component8")
			correct = true;
		}
}
