/*
 * Shows a viewer that steps through eleven computer-hardware entries, each pairing a tagged 3D
 * object with a title and a long description. Start hides every entry's renderers, then reads
 * Variables.compName to pick the starting entry, shows its object and loads its text into compName
 * and innerTxt. OnGUI draws that text in a scroll view with back and next buttons; each press
 * hides the current object, shows its neighbour, sets the neighbour's rotation, scroll height and
 * text, and moves compNo by one. A learn-more button opens a separate scene for some entries, and
 * Update returns to the component selection scene when Escape is pressed.
 */
using UnityEngine;

/// <summary>
/// All viewer state lives in instance fields: compNo is the current entry from 1 to 11, and
/// compName, innerTxt and boxheight hold what the scroll view draws for that entry.
/// </summary>
public class description : MonoBehaviour {
	private string textFieldString = "text field1asdqwdasdqwd qwdqwd wqdwdjlkaasldkjaslkdjaslkdj jldkslkdjalskjdlkasjd lkasjdlkasj dlkjsaldkjsalkd laskjdlkasjd lkasjdlkas";
	/// <summary>
	/// Starts 20 pixels left of the screen's horizontal middle and 10 pixels from the top, is half
	/// the screen wide and 100 pixels shorter than the screen; Screen size is read when the
	/// component is created.
	/// </summary>
	public Rect windowRect = new Rect (Screen.width/2 - 20, 10, Screen.width/2 , Screen.height -100);
	/// <summary>
	/// OnGUI passes this into BeginScrollView and stores the returned offset, so a drag persists
	/// across frames. It is never reset, so a newly chosen entry opens at the previous offset.
	/// </summary>
	public Vector2 scrollPosition = Vector2.zero;
	int compPref;
	/// <summary>
	/// Objects for entries 1 to 10, looked up in Start by the tags "Component1" to "Component10";
	/// entry n always uses gComponentn.
	/// </summary>
	GameObject gComponent1;
	GameObject gComponent2 ;
	GameObject gComponent3;
	GameObject gComponent4;
	GameObject gComponent5;
	GameObject gComponent6;
	GameObject gComponent7;
	GameObject gComponent8;
	GameObject gComponent9;
	GameObject gComponent10;
	/// <summary>
	/// Entry 11's object is not looked up by tag, so it must be assigned in the Inspector before
	/// Start runs, because Start reads its renderers.
	/// </summary>
	public GameObject gComponent11;
	
	/// <summary>
	/// Body text drawn by the label in the scroll view. Start replaces this initial text only when
	/// Variables.compName is between 1 and 11.
	/// </summary>
	string innerTxt = "Component1";
	/// <summary>
	/// Title drawn by the box, and also entry 1's title; it starts with a newline so the text sits
	/// one line below the box's top edge.
	/// </summary>
	string compName = "\nGraphics Card";
	/// <summary>
	/// Titles do not share the entry number: entries 2 to 8 show compName1 to compName7 (entry n
	/// uses compName(n-1)), while entries 9 to 11 show compName9 to compName11.
	/// </summary>
	string compName1 = "\nPower Supply Unit";
	string compName2 = "\nOptical disc drive/burner";
	string compName3 = "\nHeat Sinks";
	string compName4 = "\nRandom Access Memory (RAM)";
	string compName5 = "\nAudio Card";
	string compName6 = "\nHard Disk Drive (HDD)";
	string compName7 = "\nCentral Processing Unit";
	string compName8 = "\nComponent8";
	string compName9 = "\nMotherboard";
	string compName10 = "\nEthernet Card";
	string compName11 = "\nUSB Card";
	
	/// <summary>
	/// Entry n always shows componentn as its body. Each body begins with two newlines, so inside
	/// the label it starts two lines down.
	/// </summary>
	string component1 = "\n\nAlso termed as video card, video adapter, or graphics adapter, a graphics card is an expansion card that allows the computer to send graphical information to a video display device such as monitor, TV, or projector."
		+ "\n\nMany modern computers do not have video expansion cards but instead have GPUs (Graphics Processing Unit) integrated directly onto the motherboard. This allows for a less expensive computer but also for a less powerful graphics system. This option is wise for the average business and home user not interested in advanced graphics capabilities or the latest games.";
	
	//component 2 wikipedia
	string component2 = "\n\nA power supply unit (PSU) converts an alternating current (AC) to low-voltage regulated direct current (DC) power for the internal components of a computer."
			+"\n\n Typically, power supply in a desktop system is switched-mode, converting either 120 V 60Hz AC or 240V 50Hz AC into +3.3V, +5V, and +12V DC power. It changes alternating current from a wall socket to low-voltage direct current to operate the processor and peripheral devices."
			+ "\n\n A single voltage provided by the power supply unit is referred to as a power supply rail or voltage rail. Rails refer varying voltages (+3.3V, +5V, and +12V) carried through multiple, tired wires in the PSU. PSU have connectors providing power flow to the motherboard, various disk drives, and expansion cards."
			+ "Some power supplies have a manual selector for input voltage, while others automatically adapt to the supply voltage."
			+ "Total power requirements for a personal computer may range 250 watts to more than 1000 watts for a high-performance computer with multiple graphics card. Personal computers rare require more than 300-500 watts."
			+ "Power supplies are designed around 40% greater than the calculated system power consumption. This protects against system performance degradation, and against power supply overloading. ";
	
	//component 3
	string component3 = "\n\nAlso known as “optical media” or “ODD”, that holds a content of an optical disc, and reads it with the use of a laser in digital format. This type of drive is used as both reader and recorder (or referred to as burner/writer)."
				+"\n\n This device utilizes electromagnetic waves (or laser light) to read and write data from the optical media. Most common types of optical media are CD, DVD, and Blu-ray, and these types of optical media vary in storage capacity. The most important part of an optical disc drive is the optical path which is a guiding lens for the laser to detect the light reflection from the surface of the optical disc."
				+ "An optical drive uses either a tray-loading mechanism or a slot-loading mechanism. In a tray-loading mechanism, the disc is loaded onto a motorized or manually operated tray. In slot-loading mechanism, the disc is slid into a slot and drawn in by motorized rollers.";
	
	//component 4
	string component4 = "\n\nAll modern CPUs require a heat sink. Also called as heatspreaders (typically pertaining to spreading of heat from computer memory), a heat sink is an electronic, metallic, component designed to lower the temperature of another hot, electronic device. This is achieved by dissipating heat into the surrounding air primarily through conduction and convection.\n\n"
				+ "Heat sinks are made from a good thermal conductor such as copper or aluminum alloy. A heat sink can be classified as either active or passive. Sometimes, it can be classified both. A heat sink is active when it cools devices with the use of a fan. Collectively, they are called 'heat sink and fan' or HSF. Passive heat sinks, on the other hand, do not make use of fans, instead permit natural convection cooling.\n\n"
				+ "Heat sinks can be designed with many multiple fin-like base protrusions , or can even be installed with a fan so as to produce higher thermal conductivity.";
	
	//component 5
	string component5 = "\n\nRandom Access Memory or RAM is a volatile memory wherein it requires power to maintain its contents and is immediately lost when power is interrupted. It is where data in use are stored so that they are reached by the processor quickly and easily."
				+ "RAM is small both in physical size and data storage size. It comes in the form of microchips and modules that plug into holes of the motherboard that connect through a bus to the processor." 
				+ "Before, a typical computer may come with 32MB. Today, personal computers come with 64MB of RAM usually increasing in 8 MB with an access time in nanoseconds.RAM can be divided into two kinds: Main RAM which makes data quickly accessible, and Video RAM which enables images and video graphics to display faster.\n\n"
				+ "There are two types of Main RAM which are Static RAM (SRAM), and Dynamic RAM (DRAM). Static RAM is more expensive because it needs larger amount of space for a given amount of data. However, it does not require power refreshing, which makes it faster to access. Dynamic RAM is cheaper than SRAM, but it needs a frequent refreshing of its power to retain its contents. Every after read, it must be refreshed for about 15 microseconds to maintain the charge that holds its content in place. " 
				+ "There are various types of DRAM such as FPM (Fast Page Mode) DRAM, EDO (Extended Data Output) DRAM, Synchronous DRAM (SDRAM).";
	
	//component 6
	string component6 = "\n\nAlso referred to as a sound board, an audio card is a computer expansion card that facilitates the input and output of audio signals to and from a computer under control of computer programs. Computer sound cards typically are provided for the audio components for gaming, listening music, movie watching, audio conferencing, Midi creating and playing, dictations recording, for voice recognition, and for educational, or corporate presentations." 
				+ "\n\nSounds are produced by sound cards using a digital-to-analog converter,  that converts digital data into an analog format, heard over peripheral devices such as speakers or headphones. An important sound card characteristic is polyphony, which refers to its ability to process and output multiple independent voices or sounds simultaneously."
				+"Usual connectors on sound cards are color-coded as per PC System Design Guide, a hardware design specifications for a PC compiled by Intel Inc. and Microsoft Inc. This document aimed to help manufacturers in standardizing hardware that makes best use of the Windows OS, and to simply and setup and use of such computers. Some colors are:" 
				+ "Pink: Analog microphone audio inputLight Blue: Analog line level audio inputLime Green: Analog line Level audio output for main stereo signal (front speakers or headphones)Black: Analog line level audio output for surround speakers, typically rear stereo.Gold/Grey: Game Port/MDI" 
				+ "One of the first manufacturers of sound cards for the IBM PC was AdLib, which produced a card based on the Yamaha YM3812  sound chip also known as the OPL2.";
	//component 7
	string component7 = "\n\nIn personal computer, HDD is the component that is responsible for positioning, reading, and writing of a hard disk (which has the largest amount of data storage). It is usually the size of a textbook but much heavier, and has pre drilled, threaded holes for easy mounting into the computer case. Its back end contains cable port connected to the motherboard and a circuit board called the disk controller which tells the hard drive what to do and how to move the components within the drive."
				+ "\n\nA hard drive consists of components such as Head Actuator which controls the head arm, Access Arm which adjusts the read/write heads to facilitate the reading, writing, or deletion of information, Spindle that holds the platters in place, and Platter where the computer's data are permanently stored."
				+ "\n\nHard drives can be external or internal. Internal hard drive is the primary storage device located inside a computer system, while External hard drive is used to backup data and is often stored in an enclosure that protect the drive and allow it to interface with the computer over USB.";
	
	//component 8
	string component8 = "\n\nAlso known as “CPU” or “processor”, and is commonly known as the “brain” of the computer. It is located on the motherboard and is considered as the most essential part of a computer system, because it is where most of calculations take place. There are three typical components in a CPU which are Arithmetic Logic Unit (ALU), where arithmetic and logical operations are performed, Control Unit (CU), where instructions are extracted from the memory to be decoded and executed, and Memory Unit where data are stored.\n\n"
				+ "Two main types of CPUs today are 32-bit and 64-bit. A typical CPU speed is measured in Hertz. It is usually a square-shaped chip that has a notched corner to properly place it into the computer and its bottom side are connector pins that plug into each corresponding holes on the socket. ";
	
	//component 9
	string component9 = "\n\nAlso known as 'mainboard', 'system board', 'mobo', or 'MB', which can be found inside a computer securely attached inside the case. It contains the CPU, BIOS(Basic Input/Output System), ports and controllers that link the different parts of a computer together to allow the CPU to access and control peripheral devices."
				+ "\n\nA motherboard consists of the following:"
				+ "\nProcessor Socket - a piece of a motherboard usually found at the center which holds the processor."
				+ "\nPower Connectors - Provides power to the motherboard itself and all the other components. Usually a 20 or 24 pin connector where power supply is mainly attached."
				+ "\nMemory Slots - found at the upper-right part of the motherboard which houses the memory modules of the computer. A motherboard varies from 2 up to a maximum of 8 memory slots."
				+ "\nExpansion slots - let you install additional components to enhance or expand the functionality of your computer."
				+ "\nIDE and SATA ports – provide connectivity for the storage devices and optical drives."
				+ "\nBIOS chip – contains the basic code needed to take your computer through the boot process, up to the point where the operating system takes over."
				+ "\nBattery – keeps the chip powered when the computer is unplugged."
				+ "\nFront panel connector – where all the elements present on the front of the case are connected."
				+ "\nNorthbridge – is responsible for coordinating the data flow between the memory, the video card and the processor."
				+ "\nSouthbridge – secondary chip coordinating the data flow between the processor and peripherals such as sound cards or network cards."
				+ "\nRear connectors – bridge between the outside and inside of your computer.";
	
	//component 10
	string component10 = "\n\nSometimes known as Network Interface Card (NIC), an Ethernet card is a network adapter, and an expansion card that enables a computer to connect a network such as a home network or the Internet using an Ethernet cable with a RJ-45 connector.\n\n"
				+ " An Ethernet card is both an Open Systems Interconnection (OSI) model Layer 1 (physical layer) and layer 2 (data link layer) device, as it provides physical access to a networking medium and, for IEEE 802 networks and FDDI, provides a low-level addressing system through the use of MAC addresses. An OSI is a seven-layer conceptual model that describes functions and protocols in a communication system.\n\n"
				+ " Modern Ethernet cards installed inside desktop computers use the Peripheral Computer Interconnect (PCI, specifications for connecting hardware devices to a computers central processor) standard and are usually installed by the manufacturer." 
				+ "Old Ethernet cards were capable only of the 10 Mbps maximum speed offered by Ethernet originally. Modern Ethernet adapters support the 100Mbps fast Ethernet standard and an increasing number now also offer Gigabit Ethernet support at 1Gbps (1000Mbps)";
	
	//component 11
	string component11 = "\n\nConsidered to be the female part of a connection, ports acts as interfaces that provide a means of communication between a computer and other computers or peripheral devices.\n\n"
				+ " Ports can be classified in two groups – serial and parallel – according to how data are transferred between devices. Serial ports send and receive one bit at a time through a single wire pair. Parallel ports meanwhile transmit multiple bits simultaneously over sets of wires.\n\n"
				+ " Upon connection to the ports, an information sharing mechanism called handshaking is observed. In this phase, the set of information, which includes the transfer type and transfer rate, are considered before any data transfer among devices occurs.\n\n"
				+ "Most ports on personal computers are hot-swappable. Hot-swappable ports allow the addition or connection of devices to the computer system without the need for the system to be shut or rebooted. One of the most commonly used ports are the USB ports. With the use of a USB hub, these 4.5mm-by-11.5mm connectors can allow at most 127 devices to be connected to a computer." +
				"Other ports which may be integrated in computers are PS/2 ports (used in old computer keyboards), VGA port, power connector, firewire port, modem port, ethernet port, game ports, digital video interface, and sockets (for connection to audio-related devices).";
	
	/// <summary>
	/// Drawn with an empty string, so the style's own textures are the whole visible button.
	/// </summary>
	public GUIStyle learnmorebutton; //when pressed, note go to a page with a separate details about a component
	/// <summary>
	/// Style of the back button; its background is button2 while entry 1 is shown and button1 on
	/// every other entry.
	/// </summary>
	public GUIStyle myStyle;
	/// <summary>
	/// Style of the next button; its background is button4 while entry 11 is shown and button3
	/// otherwise.
	/// </summary>
	public GUIStyle myStyle2;
	public GUIStyle myStyle22;
	public GUIStyle boxStyle;
	public GUIStyle labelStyle;
	/// <summary>
	/// Background textures swapped into myStyle (button1, button2) and myStyle2 (button3, button4)
	/// to mark the first and last entries.
	/// </summary>
	public Texture2D button1;
	public Texture2D button2;
	public Texture2D button3;
	public Texture2D button4;
	/// <summary>
	/// Current entry, 1 to 11. The back handler has no branch for 1 and the next handler none for
	/// 11, so the value never leaves that range through the buttons.
	/// </summary>
	int compNo = 1;
	/// <summary>
	/// Height of the scroll content, box and label. On a 720-pixel screen entry 9 uses 720 × 1.7 =
	/// 1224, far taller than the viewport of 720 − 720/5.5 ≈ 589, so the view scrolls. Entry 4 uses
	/// 720 − 720/12 = 660.
	/// </summary>
	float boxheight = Screen.height;
	
	/// <summary>
	/// Unity can call this several times per frame, once per GUI event. Each button's handler acts
	/// only on the event where it returns true, and its if/else chain runs one branch, so a single
	/// press moves compNo by exactly one.
	/// </summary>
	void OnGUI(){
		
		// Only entries 1, 2, 6, 7, 9 and 10 have a learn-more page; for the others the button is
		// not drawn at all.
		if(compNo == 1||compNo == 2||compNo == 6||compNo == 7||compNo == 9||compNo == 10)
		{
			// Sits on the bottom row with the other two buttons. On a 1280×720 screen it is placed
			// at x 213 (integer 1280/6), y 720 − 90 = 630, and is about 284 wide and 72 high.
			if(GUI.Button(new Rect(Screen.width/6,Screen.height - (Screen.height / 8),Screen.width/4.5f,Screen.height/10),string.Empty,learnmorebutton)){
				
				// Scene names do not follow compNo: entry 6 opens comp3page, 7 opens comp4page, 9
				// opens comp6page and 10 opens comp5page. Loading a level replaces this scene, so
				// this object's state is discarded.
				if(compNo == 1)
					Application.LoadLevel("comp1page");
				if(compNo == 2)	
					Application.LoadLevel("comp2page");
				if(compNo == 6)	
					Application.LoadLevel("comp3page");
				if(compNo == 7)	
					Application.LoadLevel("comp4page");
				if(compNo == 9)	
					Application.LoadLevel("comp6page");
				if(compNo == 10)	
					Application.LoadLevel("comp5page");
			}
		}
		
		// The viewport takes the right half of the screen minus 30 pixels and stops about one
		// fifth of the screen height above the bottom, leaving room for the buttons. The content
		// rectangle is 30 pixels narrower than the viewport, so only vertical scrolling is needed,
		// and its height comes from boxheight.
		scrollPosition =  GUI.BeginScrollView (new Rect (Screen.width/2,10,Screen.width/2-30 , Screen.height -  Screen.height/5.5f),scrollPosition, new Rect(0,20,Screen.width/2 -60,boxheight));
		// The box draws the title at the top of the content area; the label below starts 25 pixels
		// in and 30 pixels lower, inside the box.
		GUI.Box(new Rect(0,20,Screen.width/2 - 50,boxheight),compName,boxStyle);
		GUI.Label (new Rect(25,50,Screen.width/2-100,boxheight),innerTxt ,labelStyle);
		// Must pair with BeginScrollView above; the box and label coordinates are relative to the
		// scroll content only between these two calls.
		GUI.EndScrollView ();
		
		
		// Back button, placed at the horizontal middle of the screen on the same row as the
		// learn-more button.
		if(GUI.Button(new Rect(Screen.width/2,Screen.height - (Screen.height / 8),Screen.width/4.5f,Screen.height/10),string.Empty,myStyle)){
			// Each back branch shows entry compNo−1's renderers, hides the current entry's, sets
			// the previous object's fixed display rotation, then loads its scroll height, title
			// and body before decrementing. It uses the same values the next button and Start use
			// for that entry, so going forward and back restores the same view.
			if(compNo == 2)
			{
				// GetComponentsInChildren includes the object's own Renderer, so this loop shows
				// the root as well as every child mesh.
				Renderer[] rs = gComponent1.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = true;
				}
				Renderer[] rs1 = gComponent2.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = false;
				}
				// Returning to entry 1 restores the texture that marks the first entry on the back
				// button.
				myStyle.normal.background = button2;
				// Rotations are written as absolute euler angles, not added to the current ones,
				// so repeated visits always show the same pose.
				gComponent1.transform.eulerAngles = new Vector3(0,0,0);
				boxheight = Screen.height - (Screen.height/6);
				compName = "\nGraphics Card";
				innerTxt = component1;
				compNo--;
			}
			else if(compNo == 3)
			{
				Renderer[] rs = gComponent2.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = true;
				}
				Renderer[] rs1 = gComponent3.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = false;
				}
				gComponent2.transform.eulerAngles = new Vector3(270,0,0);
				boxheight = Screen.height*1.2f;
				compName = compName1;
				innerTxt = component2;
				compNo--;
			}
			else if(compNo == 4)
			{
				Renderer[] rs = gComponent3.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = true;
				}
				Renderer[] rs1 = gComponent4.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = false;
				}
				gComponent3.transform.eulerAngles = new Vector3(0,0,0);
				boxheight = Screen.height - (Screen.height / 6);
				compName = compName2;
				innerTxt = component3;
				compNo--;
			}
			else if(compNo == 5)//memory
			{
				Renderer[] rs = gComponent4.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = true;
				}
				Renderer[] rs1 = gComponent5.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = false;
				}
				gComponent4.transform.eulerAngles = new Vector3(270,0,0);
				boxheight = Screen.height - (Screen.height / 12);
				compName = compName3;
				innerTxt = component4;
				compNo--;
			}
			else if(compNo == 6)
			{
				Renderer[] rs = gComponent5.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = true;
				}
				Renderer[] rs1 = gComponent6.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = false;
				}
				// An x angle of 360 is the same orientation as 0; entries 5 and 9 both use this
				// pose.
				gComponent5.transform.eulerAngles = new Vector3(360,90,270);
				boxheight = Screen.height*1.2f;
				compName = compName4;
				innerTxt = component5;
				compNo--;
			}
			else if(compNo == 7)//hdd
			{
				Renderer[] rs = gComponent6.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = true;
				}
				Renderer[] rs1 = gComponent7.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = false;
				}
				gComponent6.transform.eulerAngles = new Vector3(270,0,0);
				boxheight = Screen.height*1.3f;
				compName = compName5;
				innerTxt = component6;
				compNo--;
			}
			else if(compNo == 8)//cpu
			{
				Renderer[] rs = gComponent7.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = true;
				}
				Renderer[] rs1 = gComponent8.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = false;
				}
				gComponent7.transform.eulerAngles = new Vector3(270,0,0);
				boxheight = Screen.height - (Screen.height/20);
				compName = compName6;
				innerTxt = component7;
				compNo--;
			}
			else if(compNo == 9)//mobo
			{
				Renderer[] rs = gComponent8.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = true;
				}
				Renderer[] rs1 = gComponent9.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = false;
				}
				gComponent8.transform.eulerAngles = new Vector3(270,0,0);
				boxheight = Screen.height-(Screen.height / 6);
				compName = compName7;
				innerTxt = component8;
				compNo--;
			}
			else if(compNo ==10)//net card
			{
				Renderer[] rs = gComponent9.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = true;
				}
				Renderer[] rs1 = gComponent10.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = false;
				}
				gComponent9.transform.eulerAngles = new Vector3(360,90,270);
				boxheight = Screen.height*1.7f;
				compName = compName9;
				innerTxt = component9;
				compNo--;
			}
			else if(compNo == 11)
			{
				Renderer[] rs = gComponent10.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = true;
				}
				Renderer[] rs1 = gComponent11.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = false;
				}
				// Only the later assignment, Screen.height * 1.1, is still in effect when this
				// branch finishes, matching the height the next button uses for entry 10.
				boxheight = Screen.height - (Screen.height / 6);
				// Leaving entry 11 returns the next button to its normal texture.
				myStyle2.normal.background = button3;
				gComponent10.transform.eulerAngles = new Vector3(270,0,0);
				boxheight = Screen.height * 1.1f;
				compName = compName10;
				innerTxt = component10;
				compNo--;
			}
		}
		// Next button, anchored from the right: on a 1280-wide screen x is 1280 − 256 − 50 = 974,
		// so the 284-wide button ends at 1258.
		if(GUI.Button(new Rect(Screen.width - (Screen.width/5) - 50,Screen.height - (Screen.height/8),Screen.width/4.5f,Screen.height/10),string.Empty,myStyle2)){
			// Each next branch mirrors the back branch: it hides the current entry, shows entry
			// compNo+1, sets that object's rotation and text, then increments. There is no branch
			// for 11, so pressing next on the last entry does nothing.
			if(compNo == 1)//gpu
			{
				Renderer[] rs = gComponent1.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = false;
				}
				Renderer[] rs1 = gComponent2.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = true;
				}
				// Leaving entry 1 switches the back button to its normal texture.
				myStyle.normal.background = button1;
				gComponent2.transform.eulerAngles = new Vector3(270,0,0);
				boxheight = Screen.height *1.2f;
				// Sets the root's own Renderer once more; the loop above already enabled it,
				// because GetComponentsInChildren includes the object itself.
				gComponent2.renderer.enabled = true;
				compName = compName1;
				innerTxt = component2;
				compNo++;
			}
			else if(compNo == 2)
			{
				Renderer[] rs = gComponent2.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = false;
				}
				Renderer[] rs1 = gComponent3.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = true;
				}
				gComponent3.transform.eulerAngles = new Vector3(0,0,0);
				boxheight = Screen.height - (Screen.height /6);
				compName = compName2;
				innerTxt = component3;
				compNo++;
			}
			else if(compNo == 3)
			{
				Renderer[] rs = gComponent3.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = false;
				}
				Renderer[] rs1 = gComponent4.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = true;
				}
				gComponent4.transform.eulerAngles = new Vector3(270,0,0);
				boxheight = Screen.height - (Screen.height / 12);
				compName = compName3;
				innerTxt = component4;
				compNo++;
			}
			else if(compNo == 4)//memory
			{
				Renderer[] rs = gComponent4.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = false;
				}
				Renderer[] rs1 = gComponent5.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = true;
				}
				gComponent5.transform.eulerAngles = new Vector3(360,90,270);
				boxheight = Screen.height*1.2f;
				compName = compName4;
				innerTxt = component5;
				compNo++;
			}
			else if(compNo == 5)
			{
				Renderer[] rs = gComponent5.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = false;
				}
				Renderer[] rs1 = gComponent6.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = true;
				}
				gComponent6.transform.eulerAngles = new Vector3(270,0,0);
				boxheight = Screen.height*1.3f;
				compName = compName5;
				innerTxt = component6;
				compNo++;
			}
			else if(compNo == 6)//hdd
			{
				Renderer[] rs = gComponent6.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = false;
				}
				Renderer[] rs1 = gComponent7.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = true;
				}
				gComponent7.transform.eulerAngles = new Vector3(270,0,0);
				boxheight = Screen.height - (Screen.height/20);
				compName = compName6;
				innerTxt = component7;
				compNo++;
			}
			else if(compNo == 7)//cpu
			{
				Renderer[] rs = gComponent7.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = false;
				}
				Renderer[] rs1 = gComponent8.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = true;
				}
				gComponent8.transform.eulerAngles = new Vector3(270,0,0);
				boxheight = Screen.height - (Screen.height/6);
				compName = compName7;
				innerTxt = component8;
				compNo++;
			}
			else if(compNo == 8)//mobo
			{
				Renderer[] rs = gComponent8.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = false;
				}
				Renderer[] rs1 = gComponent9.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = true;
				}
				gComponent9.transform.eulerAngles = new Vector3(360,90,270);
				boxheight = Screen.height *1.7f;
				compName = compName9;
				innerTxt = component9;
				compNo++;
			}
			else if(compNo == 9)//net card
			{
				Renderer[] rs = gComponent9.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = false;
				}
				Renderer[] rs1 = gComponent10.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = true;
				}
				gComponent10.transform.eulerAngles = new Vector3(270,0,0);
				boxheight = Screen.height * 1.1f;
				compName = compName10;
				innerTxt = component10;
				compNo++;
			}
			else if(compNo ==10)//usb
			{
				Renderer[] rs = gComponent10.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs) {
					r.enabled = false;
				}
				Renderer[] rs1 = gComponent11.GetComponentsInChildren<Renderer>();
				foreach(Renderer r in rs1) {
					r.enabled = true;
				}
				// Reaching entry 11 switches the next button to the texture that marks the last
				// entry.
				myStyle2.normal.background = button4;
				// Entry 11 is the only entry turned to this pose.
				gComponent11.transform.eulerAngles = new Vector3(90,180,0);
				boxheight = Screen.height * 1.3f;
				compName = compName11;
				innerTxt = component11;
				compNo++;
			}
		}
	}
	
	/// <summary>
	/// Has the signature of a GUI.Window callback, taking the window id; its body draws nothing.
	/// </summary>
	void DoMyWindow(int windowID) {
	}
	
	/// <summary>
	/// Runs before the first OnGUI, so the lookups and the hide-all pass finish before any button
	/// can read gComponent fields. The order matters: every object is hidden first, then exactly
	/// one is shown.
	/// </summary>
	void Start () {
		// The two checks together cover both values of Variables.bgm, so the scene's AudioSource
		// always matches the music setting.
		if(Variables.bgm)
			audio.mute = false;
		if(!Variables.bgm)
			audio.mute = true;
				
		// Default button textures; the entry 1 and entry 11 branches below overwrite them.
		myStyle.normal.background = button1;	
		myStyle2.normal.background = button3;
		
		// FindGameObjectWithTag returns null when no active object has the tag, and the renderer
		// loops below then fail on that entry.
		gComponent1 = GameObject.FindGameObjectWithTag ("Component1");
		gComponent2 = GameObject.FindGameObjectWithTag ("Component2");
		gComponent3 = GameObject.FindGameObjectWithTag ("Component3");
		gComponent4 = GameObject.FindGameObjectWithTag ("Component4");
		gComponent5 = GameObject.FindGameObjectWithTag ("Component5");
		gComponent6 = GameObject.FindGameObjectWithTag ("Component6");
		gComponent7 = GameObject.FindGameObjectWithTag ("Component7");
		gComponent8 = GameObject.FindGameObjectWithTag ("Component8");
		gComponent9 = GameObject.FindGameObjectWithTag ("Component9");
		gComponent10= GameObject.FindGameObjectWithTag ("Component10");

		// Hides all eleven objects, including entry 11's, so only the entry chosen below becomes
		// visible.
		Renderer[] rs = gComponent1.GetComponentsInChildren<Renderer>();
		foreach(Renderer r in rs) {
			r.enabled = false;
		}
		
		Renderer[] rs2 = gComponent2.GetComponentsInChildren<Renderer>();
		foreach(Renderer r in rs2) {
			r.enabled = false;
		}
		
		Renderer[] rs3 = gComponent3.GetComponentsInChildren<Renderer>();
		foreach(Renderer r in rs3) {
			r.enabled = false;
		}
		
		Renderer[] rs4 = gComponent4.GetComponentsInChildren<Renderer>();
		foreach(Renderer r in rs4) {
			r.enabled = false;
		}

		Renderer[] rs5 = gComponent5.GetComponentsInChildren<Renderer>();
		foreach(Renderer r in rs5) {
			r.enabled = false;
		}
		
		Renderer[] rs6 = gComponent6.GetComponentsInChildren<Renderer>();
		foreach(Renderer r in rs6) {
			r.enabled = false;
		}

		Renderer[] rs7 = gComponent7.GetComponentsInChildren<Renderer>();
		foreach(Renderer r in rs7) {
			r.enabled = false;
		}
		
		Renderer[] rs8 = gComponent8.GetComponentsInChildren<Renderer>();
		foreach(Renderer r in rs8) {
			r.enabled = false;
		}

		Renderer[] rs9 = gComponent9.GetComponentsInChildren<Renderer>();
		foreach(Renderer r in rs9) {
			r.enabled = false;
		}
		
		Renderer[] rs10 = gComponent10.GetComponentsInChildren<Renderer>();
		foreach(Renderer r in rs10) {
			r.enabled = false;
		}
		
		Renderer[] rs11 = gComponent11.GetComponentsInChildren<Renderer>();
		foreach(Renderer r in rs11) {
			r.enabled = false;
		}
		
		// Variables.compName picks the starting entry. Each branch sets the same compNo,
		// visibility, height, title and body that the buttons set for that entry, but leaves the
		// object's rotation as it is in the scene. A value outside 1 to 11 matches no branch:
		// compNo stays 1, every object stays hidden, and the view shows the initial title and the
		// text "Component1".
		int compPref = Variables.compName;
		if(compPref==1)
		{
			compNo = 1;
			Renderer[] rs25 = gComponent1.GetComponentsInChildren<Renderer>();
			foreach(Renderer r in rs25) {
				r.enabled = true;
			}
			// Starting on entry 1 gives the back button its first-entry texture right away.
			myStyle.normal.background = button2;
			boxheight = Screen.height - (Screen.height/6);
			// Entry 1's title is the field's initial value, so the assignment leaves it unchanged.
			compName = compName;
			innerTxt = component1;
		}
		else if(compPref==2)
		{
			compNo = 2;
			Renderer[] rs26 = gComponent2.GetComponentsInChildren<Renderer>();
			foreach(Renderer r in rs26) {
				r.enabled = true;
			}
			boxheight = Screen.height*1.2f;
			compName = compName1;
			innerTxt = component2;
		}
		else if(compPref==3)
		{
			compNo = 3;
			Renderer[] rs27 = gComponent3.GetComponentsInChildren<Renderer>();
			foreach(Renderer r in rs27) {
				r.enabled = true;
			}
			boxheight = Screen.height - (Screen.height/6);
			compName = compName2;
			innerTxt = component3;
		}
		else if(compPref==4)
		{
			compNo = 4;
			Renderer[] rs28 = gComponent4.GetComponentsInChildren<Renderer>();
			foreach(Renderer r in rs28) {
				r.enabled = true;
			}
			boxheight = Screen.height - (Screen.height/12);
			compName = compName3;
			innerTxt = component4;
		}
		else if(compPref==5)
		{
			compNo = 5;
			Renderer[] rs29 = gComponent5.GetComponentsInChildren<Renderer>();
			foreach(Renderer r in rs29) {
				r.enabled = true;
			}
			boxheight = Screen.height*1.2f;
			compName = compName4;
			innerTxt = component5;
		}
		else if(compPref==6)
		{
			compNo = 6;
			Renderer[] rs30 = gComponent6.GetComponentsInChildren<Renderer>();
			foreach(Renderer r in rs30) {
				r.enabled = true;
			}
			boxheight = Screen.height*1.3f;
			compName = compName5;
			innerTxt = component6;
		}
		else if(compPref==7)
		{
			compNo = 7;
			Renderer[] rs31 = gComponent7.GetComponentsInChildren<Renderer>();
			foreach(Renderer r in rs31) {
				r.enabled = true;
			}
			boxheight = Screen.height - (Screen.height/20);
			compName = compName6;
			innerTxt = component7;
		}
		else if(compPref==8)
		{
			compNo = 8;
			Renderer[] rs32 = gComponent8.GetComponentsInChildren<Renderer>();
			foreach(Renderer r in rs32) {
				r.enabled = true;
			}
			boxheight = Screen.height - (Screen.height/6);
			compName = compName7;
			innerTxt = component8;
		}
		else if(compPref==9)
		{
			compNo = 9;
			Renderer[] rs33 = gComponent9.GetComponentsInChildren<Renderer>();
			foreach(Renderer r in rs33) {
				r.enabled = true;
			}
			boxheight = Screen.height *1.7f;
			compName = compName9;
			innerTxt = component9;
		}
		else if(compPref==10)
		{
			compNo = 10;
			Renderer[] rs34 = gComponent10.GetComponentsInChildren<Renderer>();
			foreach(Renderer r in rs34) {
				r.enabled = true;
			}
			boxheight = Screen.height * 1.1f;
			compName = compName10;
			innerTxt = component10;
		}
		else if(compPref==11)
		{
			compNo = 11;
			Renderer[] rs35 = gComponent11.GetComponentsInChildren<Renderer>();
			foreach(Renderer r in rs35) {
				r.enabled = true;
			}
			// Starting on entry 11 gives the next button its last-entry texture right away.
			myStyle2.normal.background = button4;
			compName = compName11;
			boxheight = Screen.height * 1.3f;
			innerTxt = component11;
		}
		
	}
	
	
	/// <summary>
	/// Checked every frame, whatever entry is shown.
	/// </summary>
	void Update () {
		// GetKeyDown is true only on the frame the key goes down, so a held key loads the
		// selection scene once.
		if(Input.GetKeyDown (KeyCode.Escape)){
			Application.LoadLevel("componentSelect");
		}
	}
}
