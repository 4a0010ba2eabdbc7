/*
 * Runs a scrolling side panel of ten slots. Pressing an active slot moves camera cm1 to a preset
 * view, enables that slot's collider and sets its shared drag flag; MouseDrag events then carry
 * the matching item to the world point under the cursor. Start resets the shared state: sound
 * icons, slot flags, the saved camera position, the counter, disabled colliders and hidden
 * component renderers. Update gives inactive slots their greyed textures, loads the
 * congratulations scene when the counter hits 10, and handles Escape. Two top-right buttons toggle
 * Variables.sfx and Variables.bgm, and bgm drives this object's AudioSource mute.
 */
using UnityEngine;

public class itemsPanel2 : MonoBehaviour {
	
	/// <summary>
	/// BeginScrollView returns the new offset, which is stored here so the next OnGUI call draws
	/// the panel from the same place.
	/// </summary>
	public Vector2 scrollPosition = Vector2.zero;
	
	/// <summary>
	/// Slot N is drawn with componentN; Update replaces its normal background when the slot becomes
	/// inactive.
	/// </summary>
	public GUIStyle component1;
	public GUIStyle component2;
	public GUIStyle component3;
	public GUIStyle component4;
	public GUIStyle component5;
	public GUIStyle component6;
	public GUIStyle component7;
	public GUIStyle component8;
	public GUIStyle component9;
	public GUIStyle component10;
	public GUIStyle myStyle22;
	
	public GUIStyle myStyle2;
	public Texture2D button1;
	public Texture2D button2;
	public Texture2D button3;
	public Texture2D button4;
	public Texture2D button5;
	public Texture2D button6;
	public Texture2D button7;
	public Texture2D button8;
	public Texture2D button9;
	public Texture2D button10;
	
	/// <summary>
	/// button11 to button20 are the inactive textures; slot N takes button(N+10).
	/// </summary>
	public Texture2D button11;
	public Texture2D button12;
	public Texture2D button13;
	public Texture2D button14;
	public Texture2D button15;
	public Texture2D button16;
	public Texture2D button17;
	public Texture2D button18;
	public Texture2D button19;
	public Texture2D button20;
	/// <summary>
	/// itemN is the object dragged from slot N.
	/// </summary>
	public GameObject item1;
	public GameObject item2;
	public GameObject item3;
	public GameObject item4;
	public GameObject item5;
	public GameObject item6;
	public GameObject item7;
	public GameObject item8;
	public GameObject item9;
	public GameObject item10;
	public Transform comp1;
	private Vector2 snapOffset;
	
	
	
	/// <summary>
	/// Field initialisers run once, so these rects use the screen size of that moment. At
	/// 1920x1080: x = 1920/70 = 27 (integer division), y = 108, width = 1920/6.7 ≈ 286.6, height =
	/// 270. Later slots start every 0.3 screen heights, with the last ending at 3.05 heights,
	/// inside the 3.2-height content.
	/// </summary>
	private Rect rect1 = new Rect((Screen.width/70),Screen.height/10,(Screen.width/6.7f),Screen.height/4);
	private Rect rect2 = new Rect((Screen.width/70),Screen.height/3+20,(Screen.width/6.7f),Screen.height/4);
	private Rect rect3= new Rect((Screen.width/70),Screen.height/2+Screen.height/5,(Screen.width/6.7f),Screen.height/4);
	private Rect rect4= new Rect((Screen.width/70),Screen.height/1,(Screen.width/6.7f),Screen.height/4);
	private Rect rect5 = new Rect((Screen.width/70),Screen.height*1.3f,(Screen.width/6.7f),Screen.height/4);
	private Rect rect6 = new Rect((Screen.width/70),Screen.height*1.6f,(Screen.width/6.7f),Screen.height/4);
	private Rect rect7 = new Rect((Screen.width/70),Screen.height*1.9f,(Screen.width/6.7f),Screen.height/4);
	private Rect rect8 = new Rect((Screen.width/70),Screen.height*2.2f,(Screen.width/6.7f),Screen.height/4);
	private Rect rect9 = new Rect((Screen.width/70),Screen.height*2.5f,(Screen.width/6.7f),Screen.height/4);
	private Rect rect10 = new Rect((Screen.width/70),Screen.height*2.8f,(Screen.width/6.7f),Screen.height/4);
	
	
	/// <summary>
	/// Renderers under these objects are hidden in Start.
	/// </summary>
	public GameObject gComponent1;
	public GameObject gComponent2;
	public GameObject gComponent3;
	public GameObject gComponent4;
	public GameObject gComponent5;
	public GameObject gComponent6;
	public GameObject gComponent7;
	public GameObject gComponent8;
	public GameObject gComponent9;
	public GameObject gComponent10;
	
	/// <summary>
	/// collN stays disabled until slot N is pressed.
	/// </summary>
	public GameObject coll1;
	public GameObject coll2;
	public GameObject coll3;
	public GameObject coll4;
	public GameObject coll5;
	public GameObject coll6;
	public GameObject coll7;
	public GameObject coll8;
	public GameObject coll9;
	public GameObject coll10;
	
	public GUIStyle soundStyle;
	public  GUIStyle soundStyle2;
	
	
	public Texture2D soundtexture;
	
	
	public Texture2D soundtexture2;
	public Texture2D soundtexture3;
	public Texture2D soundtexture4;
	
	/// <summary>
	/// cm1 jumps to a per-slot preset on each press; its starting position is saved first.
	/// </summary>
	public Camera cm1;
	void Start () {
	// Makes the icons and mute state match sound settings carried over from an earlier scene.
	if(Variables.sfx == true)
		soundStyle.normal.background = soundtexture;
	
	else if(Variables.sfx == false)
			soundStyle.normal.background = soundtexture3;
	
	if(Variables.bgm == true)
	{
		soundStyle2.normal.background = soundtexture2;
		// audio is the AudioSource on this GameObject; muting it is how bgm takes effect.
		audio.mute = false;
		}
	else if(Variables.bgm == false)
	{
		soundStyle2.normal.background = soundtexture4;
		audio.mute = true;
		}
	
	Screen.fullScreen = false;
	// Slot 2 starts inactive while every other slot starts active, so Update shows button12 for
	// it.
	Variables.buttonActive1 = true;
	Variables.buttonActive2 = false;
	Variables.buttonActive3 = true;
	Variables.buttonActive4 = true;
	Variables.buttonActive5 = true;
	Variables.buttonActive6 = true;
	Variables.buttonActive7 = true;
	Variables.buttonActive8 = true;
	Variables.buttonActive9 = true;
	Variables.buttonActive10 = true;
	
	// Saved before any press can move the camera.
	Variables.camerainitPos = cm1.transform.position;
	
	// Zeroed so the congratulations check in Update counts from a fresh start.
	Variables.ctr = 0;
	coll1.collider.enabled = false;
	coll2.collider.enabled = false;
	coll3.collider.enabled = false;
	coll4.collider.enabled = false;
	coll5.collider.enabled = false;
	coll6.collider.enabled = false;
	coll7.collider.enabled = false;
	coll8.collider.enabled = false;
	coll9.collider.enabled = false;
	coll10.collider.enabled = false;
	
	
	// GetComponentsInChildren includes the object itself, so the whole hierarchy is hidden.
	foreach (Renderer item in gComponent1.GetComponentsInChildren<Renderer>()) {
	 item.enabled = false;
	 }
	foreach (Renderer item in gComponent2.GetComponentsInChildren<Renderer>()) {
	 item.enabled = false;
	 }
	foreach (Renderer item in gComponent3.GetComponentsInChildren<Renderer>()) {
	 item.enabled = false;
	 }
	 foreach (Renderer item in gComponent4.GetComponentsInChildren<Renderer>()) {
	 item.enabled = false;
	 }
	foreach (Renderer item in gComponent5.GetComponentsInChildren<Renderer>()) {
	 item.enabled = false;
	 }
	foreach (Renderer item in gComponent6.GetComponentsInChildren<Renderer>()) {
	 item.enabled = false;
	 }
	 foreach (Renderer item in gComponent7.GetComponentsInChildren<Renderer>()) {
	 item.enabled = false;
	 }
	foreach (Renderer item in gComponent8.GetComponentsInChildren<Renderer>()) {
	 item.enabled = false;
	 }
	foreach (Renderer item in gComponent9.GetComponentsInChildren<Renderer>()) {
	 item.enabled = false;
	 }
	 foreach (Renderer item in gComponent10.GetComponentsInChildren<Renderer>()) {
	 item.enabled = false;
	 }	
		
		
		
	}
	
	
	
	
	
	void Update(){
		
	// Update only switches slots to their greyed texture; no branch here restores slots 1 and 3 to
	// 10.
	if(Variables.buttonActive1 == false)
	{
	component1.normal.background  = button11;	
	}
	
	
	// Slot 2 is the only slot switched both ways: false gives button12, and true gives button2
	// below.
	if(Variables.buttonActive2 == false)
		
	component2.normal.background  = button12;
	if(Variables.buttonActive3 == false)
		
	component3.normal.background  = button13;
	if(Variables.buttonActive4 == false)
		
	component4.normal.background  = button14;
	if(Variables.buttonActive5 == false)
		
	component5.normal.background  = button15;
	if(Variables.buttonActive6 == false)
		
	component6.normal.background  = button16;
	if(Variables.buttonActive7 == false)
		
	component7.normal.background  = button17;
	if(Variables.buttonActive8 == false)
		
	component8.normal.background  = button18;
	if(Variables.buttonActive9 == false)
		
	component9.normal.background  = button19;
	if(Variables.buttonActive10 == false)
		
	component10.normal.background  = button20;
	
	
	//---------------------------
	
	
	if(Variables.buttonActive2 == true)
	
	component2.normal.background  = button2;					
	
		
// The check needs exactly 10; this file only resets ctr.
if(Variables.ctr == 10)
	{
		Application.LoadLevel("congratulations");
		
	}
	
	
	// Escape leaves for the instructions scene at any point.
	if(Input.GetKeyDown(KeyCode.Escape))
		Application.LoadLevel("interfacinginstructions2");
	
	
	

	
	
	}
	
	
	
	
	/// <summary>
	/// OnGUI runs once per GUI event, so each block checks Event.current.type and acts only on the
	/// event it handles.
	/// </summary>
	void OnGUI () {
	// Skips the layout pass; every control here uses an explicit Rect.
	useGUILayout = false;
	
	// Scrollbar width follows the screen: 1920/35 = 54 px.
	GUI.skin.verticalScrollbar.fixedWidth= Screen.width/35;
	GUI.skin.verticalScrollbarThumb.fixedWidth= Screen.width/35;
	// View is 20,10 with width Screen.width/4.7 (≈408 at 1920) and height Screen.height-20.
	// Content is narrower than the view but 3.2 screen heights tall, so only vertical scrolling
	// occurs: at 1080, 3456 px of content through a 1060 px view.
	scrollPosition = GUI.BeginScrollView (new Rect (20,10,Screen.width/4.7f,Screen.height - 20), scrollPosition , new Rect(0,20,(Screen.width/6), Screen.height*3.2f));
	
	// Backdrop box that covers the full scrollable height.
	GUI.Box(new Rect(0,20,(Screen.width/5)- 20,Screen.height*3.2f), string.Empty);
		
		// Inside BeginScrollView, mousePosition is already in content coordinates with the scroll
		// offset applied. It can be compared to rect1 directly.
		// This manual check comes before GUI.Button. The button uses up MouseDown and MouseDrag,
		// and afterwards Event.current.type reads Used. The drag flag is cleared here only when
		// the mouse is released over rect1 while the button is active.
		if(rect1.Contains(Event.current.mousePosition) && Variables.buttonActive1){
	        // A press sets the view, enables this slot's collider and starts the drag.
	        if(Event.current.type == EventType.MouseDown){
				
				// Slots 1 to 3 share this view. Slots 4 to 6 and 10 sit one unit lower, slot 7 two
				// units higher, and slots 8 and 9 are shifted right.
				cm1.transform.position = new Vector3(-0.4350364f,2.024224f,-9.165879f);
				coll1.collider.enabled = true;
            	snapOffset = new  Vector2 (Input.mousePosition.x, Input.mousePosition.y);
	        Variables.draggingItem = true;
			
	        }
	        if(Event.current.type == EventType.MouseUp){
	            Variables.draggingItem = false;
				
		    }
			
			
		}
		
		
		
			// This check sits outside the rect test, so once the flag is set the item follows
			// drags anywhere on screen. It uses Input.mousePosition, which is in screen pixels
			// with a bottom-left origin, the form ScreenToWorldPoint expects, unlike the
			// scroll-adjusted Event position.
			if(Variables.draggingItem && Event.current.type == EventType.MouseDrag){
			var cursorPos = new Vector3(Input.mousePosition.x,Input.mousePosition.y,0);
			// ScreenToWorldPoint treats z as distance from the camera. With this object at z 0 and
			// the camera at -10, the distance is 10 - 4 = 6, so a larger offset puts the item
			// nearer the camera.
			cursorPos.z = transform.position.z - Camera.main.transform.position.z - 4f;
        	item1.transform.position = Camera.main.ScreenToWorldPoint(cursorPos);			
		}
		
		// The click result is ignored; the button draws the slot and takes its mouse events after
		// the manual checks have run.
		GUI.Button (rect1, string.Empty, component1);
		 
		  //----------------------------------------------
		// The same press, release and drag pattern as item 1, using draggingItem2 and a depth
		// offset of 4.5.
		if(rect2.Contains(Event.current.mousePosition) && Variables.buttonActive2){
	        if(Event.current.type == EventType.MouseDown){
				
				cm1.transform.position = new Vector3(-0.4350364f,2.024224f,-9.165879f);
				coll2.collider.enabled = true;
            	snapOffset = new  Vector2 (Input.mousePosition.x, Input.mousePosition.y);
	        Variables.draggingItem2 = true;
			
	        }
	        if(Event.current.type == EventType.MouseUp){
	            Variables.draggingItem2 = false;
				
		    }
			
			
		}
		
		
		
			if(Variables.draggingItem2 && Event.current.type == EventType.MouseDrag){
			var cursorPos = new Vector3(Input.mousePosition.x,Input.mousePosition.y,0);
			cursorPos.z = transform.position.z - Camera.main.transform.position.z - 4.5f;
        	item2.transform.position = Camera.main.ScreenToWorldPoint(cursorPos);			
		}
		
		GUI.Button (rect2, string.Empty, component2);
		 
		 
 //--------------------------------------------
	 
	 
	 
	 
	 
		if(rect3.Contains(Event.current.mousePosition) && Variables.buttonActive3){
	        if(Event.current.type == EventType.MouseDown){
				
				cm1.transform.position = new Vector3(-0.4350364f,2.024224f,-9.165879f);
				coll3.collider.enabled = true;
            	snapOffset = new  Vector2 (Input.mousePosition.x, Input.mousePosition.y);
	        Variables.draggingItem3 = true;
			
	        }
	        if(Event.current.type == EventType.MouseUp){
	            Variables.draggingItem3 = false;
				
		    }
			
			
		}
		
		
		
			if(Variables.draggingItem3 && Event.current.type == EventType.MouseDrag){
			var cursorPos = new Vector3(Input.mousePosition.x,Input.mousePosition.y,0);
			cursorPos.z = transform.position.z - Camera.main.transform.position.z - 5f;
        	item3.transform.position = Camera.main.ScreenToWorldPoint(cursorPos);			
		}
		
		GUI.Button (rect3, string.Empty, component3);
		 
		if(rect4.Contains(Event.current.mousePosition) && Variables.buttonActive4){
	        if(Event.current.type == EventType.MouseDown){
				
				// Slots 4 to 6 use the lower view at y 1.02.
				cm1.transform.position = new Vector3(-0.4350364f,1.024224f,-9.165879f);
				coll4.collider.enabled = true;
            	snapOffset = new  Vector2 (Input.mousePosition.x, Input.mousePosition.y);
	        Variables.draggingItem4 = true;
			
	        }
	        if(Event.current.type == EventType.MouseUp){
	            Variables.draggingItem4 = false;
				
		    }
			
			
		}
		
		
		
			if(Variables.draggingItem4 && Event.current.type == EventType.MouseDrag){
			var cursorPos = new Vector3(Input.mousePosition.x,Input.mousePosition.y,0);
			cursorPos.z = transform.position.z - Camera.main.transform.position.z - 4.5f;
        	item4.transform.position = Camera.main.ScreenToWorldPoint(cursorPos);			
		}
		
		GUI.Button (rect4, string.Empty, component4);
		 
		if(rect5.Contains(Event.current.mousePosition) && Variables.buttonActive5){
	        if(Event.current.type == EventType.MouseDown){
				
				cm1.transform.position = new Vector3(-0.4350364f,1.024224f,-9.165879f);
				coll5.collider.enabled = true;
            	snapOffset = new  Vector2 (Input.mousePosition.x, Input.mousePosition.y);
	        Variables.draggingItem5 = true;
			
	        }
	        if(Event.current.type == EventType.MouseUp){
	            Variables.draggingItem5 = false;
				
		    }
			
			
		}
		
		
		
			if(Variables.draggingItem5 && Event.current.type == EventType.MouseDrag){
			var cursorPos = new Vector3(Input.mousePosition.x,Input.mousePosition.y,0);
			// Slot 5 places its item 4.3 units in front of this object's depth.
			cursorPos.z = transform.position.z - Camera.main.transform.position.z - 4.3f;
        	item5.transform.position = Camera.main.ScreenToWorldPoint(cursorPos);			
		}
		
		GUI.Button (rect5, string.Empty, component5);
		
		
		
		if(rect6.Contains(Event.current.mousePosition) && Variables.buttonActive6){
	        if(Event.current.type == EventType.MouseDown){
				// Here the collider is enabled before the camera moves; both are plain assignments
				// on the same event, so the order has no effect.
				coll6.collider.enabled = true;
				cm1.transform.position = new Vector3(-0.4350364f,1.024224f,-9.165879f);
            	snapOffset = new  Vector2 (Input.mousePosition.x, Input.mousePosition.y);
	        Variables.draggingItem6 = true;
			
	        }
	        if(Event.current.type == EventType.MouseUp){
	            Variables.draggingItem6 = false;
				
		    }
			
			
		}
		
		
		
			if(Variables.draggingItem6 && Event.current.type == EventType.MouseDrag){
			var cursorPos = new Vector3(Input.mousePosition.x,Input.mousePosition.y,0);
			cursorPos.z = transform.position.z - Camera.main.transform.position.z - 5f;
        	item6.transform.position = Camera.main.ScreenToWorldPoint(cursorPos);			
		}
		
		GUI.Button (rect6, string.Empty, component6);
		
		
		
		
		if(rect7.Contains(Event.current.mousePosition) && Variables.buttonActive7){
	        if(Event.current.type == EventType.MouseDown){
				
				// Slot 7 raises the camera to y 4.02.
				cm1.transform.position = new Vector3(-0.4350364f,4.024224f,-9.165879f);
				coll7.collider.enabled = true;
            	snapOffset = new  Vector2 (Input.mousePosition.x, Input.mousePosition.y);
	        Variables.draggingItem7 = true;
			
	        }
	        if(Event.current.type == EventType.MouseUp){
	            Variables.draggingItem7 = false;
				
		    }
			
			
		}
		
		
		
			if(Variables.draggingItem7 && Event.current.type == EventType.MouseDrag){
			var cursorPos = new Vector3(Input.mousePosition.x,Input.mousePosition.y,0);
			cursorPos.z = transform.position.z - Camera.main.transform.position.z - 4.5f;
        	item7.transform.position = Camera.main.ScreenToWorldPoint(cursorPos);			
		}
		
		GUI.Button (rect7, string.Empty, component7);
		
		
		
		
		
		
		
		
		
		if(rect8.Contains(Event.current.mousePosition) && Variables.buttonActive8){
	        if(Event.current.type == EventType.MouseDown){
				
				// Slots 8 and 9 move the camera right to x 1.435. Their offset of 3 leaves the
				// items farther from the camera than offset 5 does.
				cm1.transform.position = new Vector3(1.4350364f,3.024224f,-9.165879f);
				coll8.collider.enabled = true;
            	snapOffset = new  Vector2 (Input.mousePosition.x, Input.mousePosition.y);
	        Variables.draggingItem8 = true;
			
	        }
	        if(Event.current.type == EventType.MouseUp){
	            Variables.draggingItem8 = false;
				
		    }
			
			
		}
		
		
		
			if(Variables.draggingItem8 && Event.current.type == EventType.MouseDrag){
			var cursorPos = new Vector3(Input.mousePosition.x,Input.mousePosition.y,0);
			cursorPos.z = transform.position.z - Camera.main.transform.position.z - 3f;
        	item8.transform.position = Camera.main.ScreenToWorldPoint(cursorPos);			
		}
		
		GUI.Button (rect8, string.Empty, component8);
		
		
		
		
		
		 
		if(rect9.Contains(Event.current.mousePosition) && Variables.buttonActive9){
	        if(Event.current.type == EventType.MouseDown){
				
				cm1.transform.position = new Vector3(1.4350364f,1.024224f,-9.165879f);
				coll9.collider.enabled = true;
            	snapOffset = new  Vector2 (Input.mousePosition.x, Input.mousePosition.y);
	        Variables.draggingItem9 = true;
			
	        }
	        if(Event.current.type == EventType.MouseUp){
	            Variables.draggingItem9 = false;
				
		    }
			
			
		}
		
		
		
			if(Variables.draggingItem9 && Event.current.type == EventType.MouseDrag){
			var cursorPos = new Vector3(Input.mousePosition.x,Input.mousePosition.y,0);
			cursorPos.z = transform.position.z - Camera.main.transform.position.z - 3f;
        	item9.transform.position = Camera.main.ScreenToWorldPoint(cursorPos);			
		}
		
		GUI.Button (rect9, string.Empty, component9);
		
		
		// Slot 10 reuses the slot 4 view and an offset of 5.
		if(rect10.Contains(Event.current.mousePosition) && Variables.buttonActive10){
	        if(Event.current.type == EventType.MouseDown){
				
				cm1.transform.position = new Vector3(-0.4350364f,1.024224f,-9.165879f);
				coll10.collider.enabled = true;
            	snapOffset = new  Vector2 (Input.mousePosition.x, Input.mousePosition.y);
	        Variables.draggingItem10 = true;
			
	        }
	        if(Event.current.type == EventType.MouseUp){
	            Variables.draggingItem10 = false;
				
		    }
			
			
		}
		
		
		
			if(Variables.draggingItem10 && Event.current.type == EventType.MouseDrag){
			var cursorPos = new Vector3(Input.mousePosition.x,Input.mousePosition.y,0);
			cursorPos.z = transform.position.z - Camera.main.transform.position.z - 5f;
        	item10.transform.position = Camera.main.ScreenToWorldPoint(cursorPos);			
		}
		
		GUI.Button (rect10, string.Empty, component10);
		
		
		
		// The scroll view closes here so the sound buttons use fixed screen coordinates and do not
		// scroll.
		GUI.EndScrollView();
		
		
		// At 1920x1080 this button sits at x = 1920-274 = 1646, y = 54, with a size of 96x90.
		if(GUI.Button(new Rect(Screen.width-(Screen.width/7),Screen.height/20,Screen.width/20,Screen.height/12),string.Empty,soundStyle))
		{
			
			// Paired if/else-if on the same bool means each click flips sfx exactly once.
			if(Variables.sfx == true)
			{
			soundStyle.normal.background = soundtexture3;
			Variables.sfx = false;
			}
			else if(Variables.sfx == false)
			{
			soundStyle.normal.background = soundtexture;
			Variables.sfx = true;
			}
		}
		
		// At 1920x1080 this button sits at x = 1920-128 = 1792. Flipping bgm also mutes or unmutes
		// the AudioSource.
		if(GUI.Button(new Rect(Screen.width-(Screen.width/15),Screen.height/20,Screen.width/20,Screen.height/12),string.Empty,soundStyle2))
		{
			
			if(Variables.bgm == true)
			{
			soundStyle2.normal.background = soundtexture4;
			Variables.bgm = false;
			audio.mute = true;
			}
			else if(Variables.bgm == false)
			{
			soundStyle2.normal.background = soundtexture2;
			Variables.bgm = true;
			audio.mute = false;
			}
		}
	
	}
	
	
}
