/*
 * Runs one timed round of a multiple-choice quiz, then shows and saves the result. Start shuffles
 * the 200 question indices into number. Update counts the 900-second timer down. OnGUI draws one
 * of two screens: the live question with four answer buttons, or the results screen once 30
 * answers are given or the timer drops below zero. Each answer button compares its text with
 * correctAnswers, updates score and the three counters, and sets flags that Delay clears 0.2
 * seconds later. Leaving the results screen calls Save, which merges the score into the five best
 * kept in PlayerPrefs and copies them into static fields of Variables.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The component must sit on a GameObject that has an AudioSource, because answers play clips
/// through the audio property. Skins, styles, textures and clips are all assigned in the inspector;
/// none are loaded in code.
/// </summary>
public class MainMenuC : MonoBehaviour {
	public float topBannerH;
	public float topBannerW;
	/// <summary>
	/// customSkin1 draws the empty timer bar, customSkin2 the logo, clock, score and
	/// question-number boxes, customSkin3 the filled part of the timer bar, and customSkin4 the
	/// question box and answer buttons.
	/// </summary>
	public GUISkin customSkin1;
	public GUISkin customSkin2;
	public GUISkin customSkin3;
	public GUISkin customSkin4;
	/// <summary>
	/// Skin for the results screen only, set in the else branch of OnGUI.
	/// </summary>
	public GUISkin customSkinScore;
	/// <summary>
	/// Styles for the four image buttons on the results screen: img1 leads to ScoreScene, img4 to
	/// highScores, img2 to modules and img3 to startpage.
	/// </summary>
	public GUIStyle img1;
	public GUIStyle img2;
	public GUIStyle img3;
	public GUIStyle img4;
	/// <summary>
	/// check is drawn over a button after a right answer; ekis is drawn over a button after a wrong
	/// one.
	/// </summary>
	public GUIStyle check;
	public GUIStyle ekis;
	public Texture ScoreTitle;
	public Texture TQLogo;
	/// <summary>
	/// After Load or Save, slots 0 to 4 hold the five best scores in descending order, so scores[4]
	/// is the lowest kept score. Slot 5 is a scratch place for the new score, so that one sort and
	/// reverse can push the lowest of six values out of the top five.
	/// </summary>
	public int[] scores = new int[6];
	/// <summary>
	/// Question bank. Entry i belongs with choiceA[i], choiceB[i], choiceC[i], choiceD[i] and
	/// correctAnswers[i]. All six arrays must keep the same order and have at least 200 entries,
	/// because Start fills number with every index from 0 to 199.
	/// </summary>
	public string[] questions = {
		"It is the component inside the system unit that allows the computer to connect to a network.",
		"This connector is used to connect the Ethernet card to the network.",
		"Ethernet Card is also known as", 
		"Sounds are produced by sound cards using a ____________ converter.",
		"It is the most important characteristic of a sound card, which refers to its ability to process and output multiple independent voices or sounds simultaneously.",
		"What is the color of the sound card connector that is used for analog microphone audio input?",
		"What is the color of the sound card connector that is used for analog line level audio input?",
		"What is the color of the sound card connector that is used for analog line level audio output for main stereo signal?",
		"What is the color of the sound card connector that is used for analog line level audio output for surround speakers, typically rear stereo?",
		"What is the color of the sound card connector that is used for Game Port/MDI?",
		"One of the first manufacturers of sound cards for the IBM PC was ____.",
		"Yamaha YM3812 is a sound chip also known as the _____.",
		"It is a computer expansion card that facilitates the input and output of audio signals to and from a computer under control of computer programs.",
		"An Ethernet card is both an OSI model Layer 1 and layer 2 device. ‘O’ in OSI means",
		"OSI is a ____-layer conceptual model that describes functions and protocols in a communication system.",
		"PCI is a specification for connecting hardware devices to a computers central processor used by modern Ethernet cards. ‘C’ in PCI means",
		"Old Ethernet cards were capable only of how much maximum speed?",
		"Commonly known as the “brain” of the computer and is considered as the most essential part of a computer system.",
		"A component in a CPU that performs logical operations.",
		"A component in a CPU where instructions are extracted from the memory to be decoded and executed.",
		"A component in a CPU where data are stored.",
		"Two main types of CPU today are __-bit and __-bit.",
		"A typical CPU is usually a ___-shaped chip.",
		"‘A’ in RAM means",
		"RAM is a ___ memory wherein it requires power to maintain its contents.",
		"RAM comes in the form of ____",
		"Before, a typical computer may come with a __MB of RAM.",
		"Access time of RAM is usually measured in?",
		"A kind of RAM that makes data quickly accessible.", 
		"A kind of RAM which enables images and graphics to display faster.",
		"The ‘S’ in SRAM stands for",
		"Which type of Main RAM is considered more expensive?",
		"Which type of Main RAM is considered cheaper?",
		"Which type of Main RAM does not require power refreshing?",
		"Which type of Main RAM needs a frequent refreshing of its power to retain its contents?",
		"DRAM is refreshed every after read for about how many microseconds?",
		"It tells the hard drive what to do and how to move the components within the drive.",
		"Component that is responsible for positioning, reading, and writing of a hard disk.", 
		"Which component of a hard drive controls the head arm?",
		"Which component of a hard drive adjusts the read/write heads?",
		"Which component of a hard drive holds the platter in place?",
		"Which component of a hard drive stores the computer's data permanently?",
		"A hard drive located inside a computer system.",
		"A hard drive used to backup data and interfaced with the computer over USB.",
		"Motherboard is also known as the following terms except",
		"A piece of a motherboard usually found at the center which holds the processor.",
		"Found at the upper-right part of the motherboard which houses the memory modules of the computer.",
		"Provides power to the motherboard itself and all the other components.",
		"Power connectors usually have how many pins?",
		"A motherboard varies from 2 up to how many memory slots?",
		"Let you install additional components to enhance the functionality of your computer.",
		"Provide connectivity for the storage devices and optical drives.",
		"Contains the basic code needed to take your computer through the boot process.",
		"It keeps the chip powered when the computer is unplugged.",
		"It is where all the elements present on the front of the case are connected.",
		"It is responsible for coordinating the data flow between the memory, the video card and the processor.",
		"Secondary chip that coordinates the data flow between the processor and peripherals.",
		"It is the bridge between the outside and inside of your computer.",
		"It allows the computer to send graphical information to devices such as monitor, TV, or projector.",
		"Video card is also known as the following terms except",
		"Computers that do not have video expansion cards have ___ integrated directly onto the motherboard.",
		"‘G’ in GPU means",
		"‘P’ in PSU means",
		"In relating to power supply, what does AC stand for?",
		"In relating to power supply, what does DC stand for?",
		"It converts an AC to low-voltage regulated DC power for the internal components of a computer.",
		"Typically, a power supply in a desktop system is ___-mode.",
		"A single voltage provided by the power supply unit is referred to as a",
		"Rails refer to the following varying voltages except",
		"Total power requirement for a personal computer may range how many watts?",
		"Total power requirement for a high-performance computer with multiple graphics card may range how many watts?",
		"Personal computers rare require more than how many watts?",
		"Power supplies are designed around ___ greater than the calculated system power consumption.",
		"Heat sinks are also called",
		"It is an electronic, metallic, component designed to lower the temperature an electronic device.",
		"Heat sinks are made from a good thermal ___",
		"Heat sink dissipates heat into the surrounding air primarily through ___ and convection.",
		"A heat sink is active when it cools devices with the use of a/an",
		"Passive heat sinks uses natural ___ cooling",
		"‘H’ in HSF means",
		"Acts as interfaces that provide a means of communication between a computer and other computers or peripheral devices.",
		"Ports are considered to be the ___ part of a connection.",
		"A port that sends and receives one bit at a time through a single wire pair.",
		"A port that transmits multiple bits simultaneously over sets of wires.",
		"An information sharing mechanism observed upon connection to the ports.",
		"Ports that allow the addition or connection of devices to the computer system without the need for the system to be shut or rebooted.",
		"One of the most commonly used ports",
		"A USB hub can allow how many devices to be connected to a computer?",
		"This port is used in old computer keyboards",
		"The ‘O’ in ODD stands for",
		"An ODD reads the content of an optical disc with the use of a",
		"It is the guiding lens for the laser to detect the light reflection from the surface of the optical disc.",
		"The following are common types of optical media except",
		"Optical disc drive is used as",
		"A typical CPU speed is measured in",
		"A mechanism of an optical drive where disc is loaded onto a motorized or manually operated tray.",
		"A mechanism of an optical drive where disc is slid into a slot and drawn in by motorized rollers.",
		"‘F’ in FPM means",
		"‘E’ in EDO means",
		"The ‘S’ in SDRAM stands for",
		"1: CPU is known as the 'brain' of the computer. 2: It is the most essential part of a computer.",
		"1. ALU means Arithmetic Logic Unit. 2: CU means Computer Unit.",
		"1: RAM is a volatile memory. 2: Its content is not lost when power is interrupted.",
		"1: SRAM is cheaper in cost. 2: DRAM is more expensive.",
		"1: Video RAM enables sounds faster. 2: Main RAM makes data quickly accessible.",
		"1: Hard drives can be external or internal. 2: External hard drive is the primary storage.",
		"B in BIOS means",
		"Which is not a part of the motherboard?",
		"Which is not a type of DRAM?",
		"Which is not a term used to call a motherboard?",
		"Which is not an optical disc?",
		"Which does not belong to the group of sound card colors?",
		"Which is not a term for graphics card?",
		"Which is not a video display device?",
		"1: Heat sinks are made from a good thermal insulator. 2: A heat sink can be classified as either active or passive.",
		"Which does not belong to the group?",
		"What is the typical size of a USB port?",
		"1: Ports can be classified as serial and parallel. 2: Port is considered to be the male part of the connection.",
		"1: Active heat sinks do not make use of fans. 2: Passive heat sinks cool devices with the use of a fan.",
		"1: GPU makes a computer more expensive. 2: It allows less powerful graphics system.",
		"VGA was introduced in what year?",
		"VGA was introduced by what company?",
		"'A' in VGA means",
		"'G' in VGA means",
		"'V' in VGA means",
		"VGA is a ___-pin analog display connectors",
		"VGA is identified by what color?",
		"1: VGA affects computer sound quality. 2: It can connect to classic CRT monitors.",
		"VGA supports what type of signal?",
		"DVI was introduced in what year?",
		"DVI was introduced by Digital Display ______ Group",
		"1: DVI can be used for sole transmission of digital signals. 2: It can be used for transmission of analog signals.",
		"1: DVI affects quality of video. 2: It is dependent on cable quality.",
		"HDMI was introduced in what year?",
		"1: HDMI can carry both video and audio. 2: It provides encryption and equipment control.",
		"'S' in SATA means",
		"'T' in SATA means",
		"1: SATA is a bus interface that links to mass storage devices. 2: It is based on parallel signaling technology.",
		"'I' in the IDE interface means",
		"1: IDE uses serial signaling. 2: SATA uses parallel signaling.",
		"1: SATA cables are thinner than serial cables. 2: It has a serial link with at least four wires.",
		"'D' in the IDE interface means",
		"'E' in the IDE interface means",
		"SATA's transfer rate begins at ___ mbps.",
		"Data transfer rate of SATA depends on rotational _____ of the disk platters.",
		"Data transfer rate of SATA depends on data recording _____",
		"Which is not a display connector?",
		"'D' in DVI means",
		"'V' in DVI means",
		"'H' in HDMI means",
		"'D' in HDMI means",
		"'M' in HDMI means",
		"'I' in HDMI means",
		"1: Graphics card basically consist of output peripherals. 2: Monitor is an output peripheral.",
		"VGA is also termed for Vide Graphics _____ when it talks of resolution.",
		"HDMI was put into production in late _____",
		"1: Optical drive is not a storage device. 2: Hard disk drive is a storage device.",
		"A part of power supply that serves as main stream of source/input voltage.",
		"A part of power supply that cools the power supply in order to prevent it from overheating.",
		"Stepping down of voltages in a power supply keeps the components from _____",
		"A power supply usually converts what two voltages?",
		"Ethernet port is also called jacks. It accepts cable with JR-45 connectors.",
		"'A' in ALU means",
		"'P' in PCI means",
		"'I' in PCI means",
		"'R' in RAM means",
		"'P' in GPU means",
		"'U' in GPU means",
		"'S' in PSU means",
		"'U' in USB means",
		"'S' in USB means",
		"'B' in USB means",
		" ‘S’ in HSF means",
		"'F' in HSF means",
		"'P' in FPM means",
		"'M' in FPM means",
		"'D' in EDO means",
		"'C' in CD means",
		"Which is not a component of CPU?",
		"'C' in CPU means",
		"Which is not a component of hard disk drive?",
		"'N' in NIC means",
		"'I' in NIC means",
		"'C' in NIC means",
		"'S' in OSI model means",
		"'I' in OSI model means",
		"Layer 1 of OSI is also known as",
		"Layer 2 of OSI model is also known as",
		"IEEE 802 networks and FDDI, provides a low-level addressing system through the use of",
		"Heat sinks are made from a good thermal conductor such as",
		"1: Ports can be serial and parallel. 2: Most ports on personal computers are hot-swappable.",
		"Sounds produced by sound cards can be heard over peripheral devices. Which peripheral device does not produce sound?",
		"1: An important sound card characteristic is polyphony. 2: It refers to its ability to process sounds simultaneously.",
		"1: All modern CPUs require a heat sink. 2: It is designed to higher the temperature of another hot, electronic device.",
		"1: Heat sinks can be designed with only one fin-like base protrusion. 2: It can even be installed with a fan so as to produce higher thermal conductivity.",
		"'H' in HDD means",
		"1: HDDs are connected to the rest of the computer by standard interfaces. 2: SATA is not an interface.",
		"The first 'A' in SATA means",
		"The second 'A' in SATA means",
		"1: CPU speed is usually measured in nanoseconds. 2: Access time of RAM is usually measured in Hertz."
	};
	/// <summary>
	/// Text shown on button A. The same string is compared with correctAnswers, so its spelling,
	/// spacing and case decide whether A scores.
	/// </summary>
	public string[] choiceA = { "Internet Card", 
		"JR-B15", 
		"INC", 
		"sound", 
		"Channels",
		"Light Blue",
		"Light Blue",
		"Light Blue",
		"Light Blue",
		"Light Blue",
		"AudioLib",
		"OPL2", 
		"Ethernet card", 
		"Operating", 
		"one", 
		"Computer", 
		"1 Mbps", 
		"RAM", 
		"Arithmetic Logic Unit", 
		"Arithmetic Logic Unit", 
		"Arithmetic Logic Unit", 
		"4, 8", 
		"star", 
		"Accurate", 
		"volatile", 
		"micro card", 
		"8", 
		"seconds", 
		"Main RAM", 
		"Main RAM", 
		"Secondary", 
		"SRAM", 
		"SRAM", 
		"WRAM", 
		"WRAM", "5", 
		"circuit board", 
		"Optical Disc Drive", 
		"Head actuator", 
		"Head actuator", 
		"Head actuator", 
		"Head actuator", 
		"External", 
		"External",
		"mainboard", 
		"Processor socket", 
		"Power socket", 
		"Power socket", 
		"5 or 10", 
		"4", 
		"Expansion slots", 
		"Expansion slots", 
		"Expansion slots", 
		"Expansion slots", 
		"Front panel connector", 
		"Front panel connector", 
		"Front panel connector", 
		"Front panel connector", 
		"Power card", 
		"Graphics card", 
		"GPU", 
		"Gallery", 
		"Power", 
		"Air Condition", 
		"Direction Current", 
		"Power voltage", 
		"power", 
		"voltage drop", 
		"+1.3V", 
		"150", 
		"1", 
		"100-250", 
		"10%", 
		"sinkspreaders", 
		"Heat sink", 
		"insulator", 
		"conduction", 
		"sink", 
		"convection", 
		"High", 
		"USB", 
		"male", 
		"male", 
		"male", 
		"hand connection", 
		"hot-swappable", 
		"Serial ports", 
		"121", 
		"PS/2 port", 
		"Output", 
		"light", 
		"optical lens", 
		"CD", 
		"reader only", 
		"Bytes", 
		"disc-loading", 
		"disc-loading", 
		"Forward", 
		"Exit", 
		"Secondary", 
		"1 is True, 2 is False", 
		"1 is True, 2 is False", 
		"1 is True, 2 is False", 
		"1 is True, 2 is False", 
		"1 is True, 2 is False", 
		"1 is True, 2 is False", 
		"Backup", 
		"Power Connectors", 
		"SRAM", 
		"SB", 
		"CD", 
		"Pink", 
		"video card", 
		"monitor", 
		"1 is True, 2 is False", 
		"pass port", 
		"1.0mm x 5.0mm", 
		"1 is True, 2 is False", 
		"1 is True, 2 is False", 
		"1 is True, 2 is False", 
		"1985", 
		"Apple", 
		"Adapters", 
		"Group", 
		"Version", 
		"3", 
		"Blue", 
		"1 is True, 2 is False", 
		"digital", 
		"1996", 
		"Working", 
		"1 is True, 2 is False", 
		"1 is True, 2 is False", 
		"2001", 
		"1 is True, 2 is False", 
		"Send", 
		"Technology", 
		"1 is True, 2 is False", 
		"Internet", 
		"1 is True, 2 is False", 
		"1 is True, 2 is False", 
		"Digital", 
		"Electronics", 
		"100", 
		"cost", 
		"cost", 
		"SATA", 
		"Digital", 
		"Version", 
		"Heat", 
		"Definition", 
		"Memory", 
		"Information", 
		"1 is True, 2 is False", 
		"Arithmetic", 
		"2003", 
		"1 is True, 2 is False", 
		"DC power socket", 
		"power fan", 
		"overheating", 
		"100, 220", 
		"1 is True, 2 is False", 
		"Active", 
		"Process", 
		"Idle", 
		"Random", 
		"Power", 
		"Universal", 
		"Slots", 
		"Universal", 
		"Slots", 
		"Backup", 
		"Static", 
		"Fan", 
		"Port", 
		"Memory", 
		"Disc", 
		"Compact", 
		"ALU", 
		"Center", 
		"Head Actuator", 
		"Network", 
		"Internet", 
		"Chassis", 
		"Stop", 
		"Interconnection", 
		"Application layer", 
		"Application layer", 
		"destination address", 
		"copper", 
		"1 is True, 2 is False", 
		"Speakers", 
		"1 is True, 2 is False", 
		"1 is True, 2 is False", 
		"1 is True, 2 is False", 
		"Hack", 
		"1 is True, 2 is False", 
		"Absolute", 
		"Absolute", 
		"1 is True, 2 is False" };
	/// <summary>
	/// Text for button B, which sits bottom-left. It is compared with correctAnswers at the same
	/// index.
	/// </summary>
	public string[] choiceB = { "Interconnection Card", 
		"RJ-45",  
		"NIC", 
		"digital-to-sound", 
		"Frequency response", 
		"Lime Green",  
		"Lime Green",  
		"Lime Green",  
		"Lime Green",  
		"Lime Green",  
		"AdLib", 
		"OLP2",  
		"Audio card", 
		"Output", 
		"three", 
		"Communication", 
		"10 Mbps", 
		"CPU", 
		"Control Unit", 
		"Control Unit", 
		"Control Unit", 
		"8, 16", 
		"round",  
		"Address", 
		"non-volatile", 
		"microchips", "16", 
		"milliseconds", 
		"Video RAM", 
		"Video RAM",  
		"Secured", 
		"DRAM", 
		"DRAM", 
		"VRAM", 
		"VRAM", "10", 
		"disk controller", 
		"Tape drive", 
		"Access arm", 
		"Access arm", 
		"Access arm", 
		"Access arm", 
		"Network", 
		"Network", 
		"mobo", 
		"Process holder", 
		"Process holder", 
		"Process holder", 
		"10 or 15", 
		"6", 
		"IDE and SATA ports", 
		"IDE and SATA ports", 
		"IDE and SATA ports", 
		"IDE and SATA ports", 
		"Northbridge", 
		"Northbridge", 
		"Northbridge", 
		"Northbridge", 
		"Display card", 
		"Video adapter", 
		"GCU", 
		"Graphics", 
		"Path", 
		"Alternating Current", 
		"Direct Current", 
		"Power cable unit", 
		"switched", 
		"voltage regulator", 
		"+3.3V", 
		"250", 
		"10", 
		"300-500", 
		"20%", 
		"heatspreaders", 
		"Thermometer", 
		"resistor", 
		"reduction", 
		"fan", 
		"conduction", 
		"Home", 
		"port", 
		"female", 
		"female", 
		"female", 
		"hand sharing", 
		"hot-docking", 
		"Audio ports", 
		"123", 
		"PS/3 port", 
		"Optical", 
		"wave", 
		"optical laser", 
		"PC", 
		"recorder only", 
		"Hertz", 
		"drive-loading", 
		"drive-loading", 
		"Fast", 
		"Ethernet", 
		"Synchronous", 
		"1 is False, 2 is True", 
		"1 is False, 2 is True", 
		"1 is False, 2 is True", 
		"1 is False, 2 is True", 
		"1 is False, 2 is True", 
		"1 is False, 2 is True", 
		"Barcode", 
		"Memory Slots", 
		"EDO", 
		"MB", 
		"Tape", 
		"Violet", 
		"video adapter", 
		"TV", 
		"1 is False, 2 is True", 
		"VGA port", 
		"2.5mm x 8.5mm", 
		"1 is False, 2 is True", 
		"1 is False, 2 is True", 
		"1 is False, 2 is True", 
		"1986", 
		"Microsoft", 
		"Arithmetic", 
		"Graphics", 
		"Voice", 
		"5", 
		"Green", 
		"1 is False, 2 is True", 
		"radio", 
		"1997", 
		"Connecting", 
		"1 is False, 2 is True", 
		"1 is False, 2 is True", 
		"2002", 
		"1 is False, 2 is True", 
		"Screen", 
		"Time", 
		"1 is False, 2 is True", 
		"Integrated", 
		"1 is False, 2 is True", 
		"1 is False, 2 is True", 
		"Disc", 
		"Embedded", 
		"150", 
		"storage", 
		"storage", 
		"VGA", 
		"Digital", 
		"Voltage", 
		"Hard", 
		"Density", 
		"Multimedia", 
		"Identity", 
		"1 is False, 2 is True", 
		"Active", 
		"2004", 
		"1 is False, 2 is True", 
		"Voltage", 
		"heat absorber", 
		"malfunctioning", 
		"110, 230", 
		"1 is False, 2 is True", 
		"Arithmetic", 
		"Print", 
		"Increment", 
		"Read", 
		"Processing", 
		"Under", 
		"Serial", 
		"Under", 
		"Serial", 
		"Basic", 
		"State", 
		"Fast", 
		"Page", 
		"Machine", 
		"Drive", 
		"Compress",
		"GPU",
		"Cable",
		"Access Arm",
		"Node",
		"Interface",
		"Chart",
		"Start",
		"Interconnect",
		"Physical layer",
		"Physical layer",
		"source address",
		"rubber",
		"1 is False, 2 is True",
		"Headphones",
		"1 is False, 2 is True",
		"1 is False, 2 is True",
		"1 is False, 2 is True",
		"Heat",
		"1 is False, 2 is True",
		"Abstract",
		"Abstract",
		"1 is False, 2 is True" };
	/// <summary>
	/// Text for button C, which sits top-right. It is compared with correctAnswers at the same
	/// index.
	/// </summary>
	public string[] choiceC = { "Processor", 
		"RJ-15", 
		"MIC", 
		"analog-to-digital", 
		"Polyphony", 
		"Pink", 
		"Pink", 
		"Pink", 
		"Gold/Grey", 
		"Gold/Grey", 
		"ALib", 
		"OPL3", 
		"Signal card", 
		"Open", 
		"five", 
		"Connecting", 
		"100 Mbps", 
		"Motherboard", 
		"Memory Unit", 
		"Memory Unit", 
		"Memory Unit",
		"16, 32",
		"square", 
		"Access", 
		"random", 
		"microkernel", 
		"32", 
		"nanoseconds", 
		"Audio RAM", 
		"Audio RAM", 
		"Serial", 
		"VRAM", 
		"VRAM",
		"DRAM", 
		"DRAM", "15", 
		"motherboard", 
		"Hard Disk Drive", 
		"Spindle", 
		"Spindle", 
		"Spindle", 
		"Spindle", 
		"Internal", 
		"Internal",
		"micro board", 
		"Memory slots", 
		"Memory slots", 
		"Memory slots", 
		"20 or 24", 
		"8", 
		"BIOS chip", 
		"BIOS chip", 
		"BIOS chip", 
		"BIOS chip", 
		"Southbridge", 
		"Southbridge", 
		"Southbridge", 
		"Southbridge", 
		"Video card", 
		"Graphics adapter", 
		"GGU", 
		"Gigabyte", 
		"Physical", 
		"Air Current", 
		"Direct Currency", 
		"Power outlet", 
		"safe", 
		"voltage rail", 
		"+5V", 
		"350", 
		"100", 
		"600-800", 
		"40%", 
		"heater", 
		"Cooling fan", 
		"inductor", 
		"production", 
		"cooler", 
		"reduction", 
		"Hop", 
		"connector", 
		"serial", 
		"serial", 
		"serial", 
		"handshaking", 
		"hot-plugging", 
		"USB ports", 
		"125", 
		"SP/2 port", 
		"Online", 
		"laser", 
		"optical disc", 
		"DVD", 
		"reader and recorder", 
		"Bits", 
		"tray-loading", 
		"tray-loading", 
		"Fetch", 
		"Extended", 
		"Secure", 
		"Both True", 
		"Both True", 
		"Both True", 
		"Both True", 
		"Both True", 
		"Both True", 
		"Binary", 
		"Head Actuator", 
		"SDRAM", 
		"mainboard", 
		"DVD", 
		"Lime Green", 
		"sound card", 
		"projector", 
		"Both True", 
		"game port", 
		"4.5mm x 11.5mm", 
		"Both True", 
		"Both True", 
		"Both True", 
		"1987", 
		"HP", 
		"Ascending", 
		"Gigabyte", 
		"Video", 
		"10", 
		"Yellow", 
		"Both True",
		"analog", 
		"1998", 
		"Providing", 
		"Both True", 
		"Both True", 
		"2003", 
		"Both True", 
		"Secondary", 
		"Technical", 
		"Both True", 
		"Image", 
		"Both True", 
		"Both True", 
		"Design", 
		"Encrypted", 
		"200", 
		"speed", 
		"speed", 
		"DVI", 
		"Drive", 
		"Visual", 
		"Height", 
		"Delete", 
		"Main", 
		"Interface", 
		"Both True", 
		"Actuator", 
		"2005", 
		"Both True", 
		"AC power socket", 
		"air fan", 
		"errors", 
		"120, 240", 
		"Both True", 
		"Array", 
		"Peripheral", 
		"Install", 
		"Record", 
		"Pop", 
		"Unit", 
		"System", 
		"Unit", 
		"System", 
		"Bus", 
		"Start", 
		"Fetch", 
		"Processor", 
		"Mode", 
		"Digital", 
		"Concrete", 
		"Control Unit", 
		"Central", 
		"Spindle", 
		"Null", 
		"Infinite", 
		"Card", 
		"Static", 
		"Internet", 
		"Data link layer", 
		"Data link layer", 
		"IP address", 
		"glass", 
		"Both True", 
		"Earphones", 
		"Both True", 
		"Both True", 
		"Both True", 
		"Hover", 
		"Both True", 
		"Advanced", 
		"Advanced", 
		"Both True" };
	/// <summary>
	/// Text for button D, which sits bottom-right. It is compared with correctAnswers at the same
	/// index.
	/// </summary>
	public string[] choiceD = { "Ethernet Card", 
		"JR-B45", 
		"IMC", 
		"digital-to-analog", 
		"Acceleration", 
		"Black", 
		"Black", 
		"Black", 
		"Black", 
		"Black", 
		"Audacity",
		"OLP3", 
		"I/O card", 
		"Official", 
		"seven", 
		"Card", 
		"1000 Mbps", 
		"ROM", 
		"System Unit", 
		"System Unit", 
		"System Unit", 
		"32, 64", 
		"triangle", 
		"Advanced", 
		"static", 
		"microSD", 
		"64", 
		"microseconds", 
		"Secondary RAM", 
		"Secondary RAM", 
		"Static", 
		"WRAM", 
		"WRAM", 
		"SRAM", 
		"SRAM", "20", 
		"hard disk", 
		"Floppy drive", 
		"Platter", 
		"Platter", 
		"Platter holder", 
		"Platter", 
		"Flash", 
		"Flash",
		"system board", 
		"Power Connectors", 
		"Power connectors", 
		"Power connectors", 
		"28 or 36", 
		"10", 
		"Battery", 
		"Battery",
		"Battery",
		"Battery", 
		"Rear connectors", 
		"Rear connectors", 
		"Rear connectors", 
		"Rear connectors", 
		"Output card", 
		"Video graphics", 
		"GSU", 
		"Group", 
		"Port", 
		"Alternating Condition", 
		"Direct Computer", 
		"Power supply unit", 
		"active", 
		"voltage reduction", 
		"+12V", 
		"450", 
		"1000", 
		"900-1000", 
		"80%", 
		"sink heater", 
		"Electronic cooler", 
		"conductor", 
		"circulation", 
		"aircon", 
		"production", 
		"Heat", 
		"cord", 
		"parallel", 
		"parallel", 
		"parallel", 
		"handling", 
		"hot-linking", 
		"VGA ports", 
		"127", 
		"SP/3 port", 
		"Operating", 
		"reader", 
		"optical path", 
		"Blu-ray", 
		"none of the above", 
		"bps", 
		"slot-loading", 
		"slot-loading", 
		"Fiber", 
		"Extension", 
		"Service", 
		"Both False", 
		"Both False", 
		"Both False", 
		"Both False", 
		"BothFalse", 
		"Both False", 
		"Basic", 
		"Expansion slots", 
		"FPM", 
		"mobo", 
		"Blu-Ray", 
		"Light Blue", 
		"graphics adapter", 
		"speakers", 
		"Both False", 
		"modem port", 
		"8.5mm x 15.5mm", 
		"Both False", 
		"Both False", 
		"BothFalse", 
		"1988", 
		"IBM", 
		"Active", 
		"Gadget", 
		"Virtual", 
		"15", 
		"Red", 
		"Both False", 
		"DT", 
		"1999", 
		"Supporting", 
		"Both False", 
		"Both False", 
		"2004", 
		"Both False", 
		"Serial", 
		"Topology", 
		"Both False", 
		"Index", 
		"Both False", 
		"Both False", 
		"Drive", 
		"External", 
		"250", 
		"density", 
		"density", 
		"HDMI", 
		"Display", 
		"Virtual", 
		"High", 
		"Drop", 
		"Message", 
		"Input", 
		"Both False", 
		"Array", 
		"2006", 
		"Both False", 
		"Connectors", 
		"cooling fan", 
		"restarting", 
		"140,250", 
		"Both False", 
		"Address", 
		"Passive", 
		"Interconnect", 
		"Reload", 
		"Push", 
		"Update", 
		"Supply", 
		"Update", 
		"Supply", 
		"Barcode", 
		"Sink", 
		"File",
		"Path", 
		"Micro",
		"Data", 
		"Case", 
		"Memory Unit", 
		"Connect",
		"Laser",
		"Number",
		"Interrupt", 
		"Code", 
		"Systems", 
		"Interface", 
		"Internet layer", 
		"Internet layer", 
		"MAC address", 
		"plastic", 
		"Both False", 
		"Keyboard", 
		"Both False", 
		"Both False", 
		"Both False", 
		"Hard", 
		"Both False", 
		"Attachment", 
		"Attachment", 
		"Both False" };
	/// <summary>
	/// Right answer for each question, matched by exact string equality against the four choices.
	/// If an entry equals none of its four choices, no button can score for that question. If it
	/// equals more than one, each of them scores.
	/// </summary>
	public string[] correctAnswers = { "Ethernet Card", 
		"RJ-45", 
		"NIC", 
		"digital-to-analog", 
		"Polyphony", 
		"Pink",
		"Light Blue",
		"Lime Green",
		"Black",
		"Gold/Grey",
		"AdLib", 
		"OPL2", "Audio card", 
		"Open", 
		"seven", 
		"Computer", "10 Mbps", 
		"CPU", 
		"Arithmetic Logic Unit", 
		"Control Unit", 
		"Memory Unit", 
		"32, 64", 
		"square", 
		"Access", 
		"volatile", 
		"microchips", 
		"32", 
		"nanoseconds", 
		"Main RAM", 
		"Video RAM",
		"Static", 
		"SRAM", 
		"DRAM",
		"SRAM", 
		"DRAM", "15", 
		"disk controller",
		"Hard Disk Drive", 
		"Head actuator", 
		"Access arm", 
		"Spindle",
		"Platter", 
		"Internal", 
		"External",
		"micro board", 
		"Processor socket",
		"Memory slots", 
		"Power connectors",
		"20 or 24",
		"8", "Expansion slots", 
		"IDE and SATA ports", 
		"BIOS chip", 
		"Battery", 
		"Front panel connector", 
		"Northbridge", 
		"Southbridge", 
		"Rear connectors", 
		"Video card", 
		"Video graphics", 
		"GPU", 
		"Graphics", "Power", 
		"Alternating Current", 
		"Direct Current", 
		"Power supply unit", 
		"switched", 
		"voltage rail", 
		"+1.3V",
		"250", 
		"1000", 
		"300-500",
		"40%", 
		"heatspreaders",
		"Heat sink",
		"conductor", "conduction",
		"fan", 
		"convection", 
		"Heat", 
		"port", 
		"female",
		"serial", 
		"parallel",
		"handshaking",
		"hot-swappable", 
		"USB ports", 
		"127", 
		"PS/2 port", 
		"Optical", 
		"laser", 
		"optical path", 
		"PC", 
		"reader and recorder", 
		"Hertz", 
		"tray-loading", 
		"slot-loading", 
		"Fast", 
		"Extended", 
		"Synchronous", 
		"Both True", 
		"1 is True, 2 is False", 
		"1 is True, 2 is False", 
		"Both False", 
		"1 is False, 2 is True", 
		"1 is True, 2 is False", 
		"Basic", 
		"Head Actuator", 
		"SRAM", 
		"SB", 
		"Tape", 
		"Violet", 
		"sound card", 
		"speakers", 
		"1 is False, 2 is True", 
		"pass port", 
		"4.5mm x 11.5mm",
		"1 is True, 2 is False", 
		"Both False", 
		"1 is False, 2 is True", 
		"1987", 
		"IBM", 
		"Adapters", 
		"Graphics", 
		"Video", 
		"15", 
		"Blue", 
		"1 is False, 2 is True", 
		"analog", 
		"1999", 
		"Working", 
		"Both True", 
		"Both False", 
		"2002", 
		"Both True", 
		"Serial", 
		"Technology", 
		"1 is True, 2 is False", 
		"Integrated", 
		"Both False", 
		"Both True", 
		"Drive", 
		"Electronics", 
		"150", 
		"speed", 
		"density", 
		"SATA", 
		"Digital",
		"Visual", 
		"High",
		"Definition", 
		"Multimedia", 
		"Interface", 
		"Both True", 
		"Array", 
		"2003", 
		"1 is False, 2 is True", 
		"AC power socket", 
		"cooling fan", 
		"overheating", 
		"110, 230", 
		"1 is True, 2 is False", 
		"Arithmetic", 
		"Peripheral", 
		"Interconnect", 
		"Random", 
		"Processing", 
		"Unit", 
		"Supply", 
		"Universal", 
		"Serial", 
		"Bus", "Sink", 
		"Fan", "Page",
		"Mode", 
		"Data", 
		"Compact", 
		"GPU", 
		"Central",
		"Laser",
		"Network",
		"Interface",
		"Card", 
		"Systems",
		"Interconnection", 
		"Physical layer", 
		"Data link layer", 
		"MAC address", 
		"copper", 
		"Both True", 
		"Keyboard", 
		"Both True", 
		"1 is True, 2 is False", 
		"1 is False, 2 is True", 
		"Hard", 
		"1 is True, 2 is False", 
		"Advanced", 
		"Attachment", 
		"Both False" };
	/// <summary>
	/// Shuffled order of question indices. The -1 start values mark empty slots. Random.Range(0,
	/// 200) only returns 0 to 199, so a new draw never collides with an empty slot, only with an
	/// index already placed.
	/// </summary>
	int[] number = {
		-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,
		-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,
		-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,
		-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,
		-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,
		-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,
		-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,
		-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,
		-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,
		-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1
	}; 
	public int questionNumber;
	int exit = 0;
	/// <summary>
	/// Flags that show a cross over a wrongly chosen button: remarks for A, remarks2 for C,
	/// remarks3 for B and remarks4 for D. On a right answer, remarks is also set briefly, but it is
	/// cleared again within the same call.
	/// </summary>
	bool remarks = false, remarks2 = false, remarks3 = false, remarks4 = false;
	/// <summary>
	/// Where the check mark for a right answer is drawn until Delay clears it; empty while none shows.
	/// </summary>
	Rect checkRect;
	/// <summary>
	/// Scratch value for the shuffle in Start.
	/// </summary>
	int randomnum;
	/// <summary>
	/// Stays true until the timer goes below zero. Once it is false, OnGUI shows the results screen
	/// for the rest of the scene.
	/// </summary>
	bool loop = true;
	public AudioClip correct, wrong, applause;
	/// <summary>
	/// Whole minutes and remaining seconds, worked out from timer in OnGUI for the clock label.
	/// </summary>
	float min = 0;
	float sec = 0;

	/// <summary>
	/// Position in number of the current question. The round stops when it reaches 30, so only
	/// number[0] to number[29] are ever asked. Reading number[ctr] at 30 is still inside the
	/// 200-entry array.
	/// </summary>
	public int ctr = 0;
	/// <summary>
	/// Final percentage, set on the results screen from score out of 30.
	/// </summary>
	public float percent;
	/// <summary>
	/// Seconds left in the round, starting at 900, which is 15 minutes. Update subtracts each
	/// frame's duration.
	/// </summary>
	float timer = 900;
	Vector2 TimePosition = new Vector2 (40, 300);
	/// <summary>
	/// Full size of the timer bar: 400 wide and 20 high. The fill width is scaled from TimeSize.x.
	/// </summary>
	Vector2 TimeSize = new Vector2 (400, 20);
	/// <summary>
	/// Full round length, used as the denominator for how full the timer bar is. It must match the
	/// starting value of timer, or the bar will not start full.
	/// </summary>
	float times = 900;
	/// <summary>
	/// score counts right answers. totalAsked counts all answers, and each click adds one whether
	/// the answer is right or wrong.
	/// </summary>
	public int score = 0, totalAsked = 0;
	/// <summary>
	/// Question number shown to the player. It starts at 1 and rises together with ctr, so it
	/// always equals ctr + 1.
	/// </summary>
	int count = 1;


	/// <summary>
	/// Unity calls this several times per frame, for layout, repaint and input events. Everything
	/// is redrawn on each call, and a button's branch runs only on the call that handles its click.
	/// </summary>
	void OnGUI()
	{
		// Every answer raises totalAsked and ctr together, so both reach 30 at the same time. The
		// results screen appears either after the 30th answer or when the timer has gone below
		// zero.
		if (loop == true && totalAsked < 30 && ctr < 30) {
			GUI.skin = customSkin2;
			// The logo is drawn 400 by 100, offset from the screen centre, so the layout assumes a
			// screen large enough for these fixed pixel sizes.
			GUI.DrawTexture (new Rect (Screen.width / 2 - 70, Screen.height / 2 - 300, 400, 100), TQLogo);

			// min and sec are set a few lines below from timer, so this label shows the values
			// left by the previous call. The format pads each to two digits.
			GUI.Label (new Rect (Screen.width / 2, Screen.height / 2 - 180, 300, 80), string.Format ("{0:00}:{1:00}", min, sec));
			GUI.Box (new Rect (Screen.width / 2 - 300, Screen.height / 2 - 245, 200, 60), "Score: " + score);
			GUI.Box (new Rect (Screen.width / 2 - 300, Screen.height / 2 - 170, 200, 60), "Question Number " + count);
			GUI.skin = customSkin1;
			// The empty bar is drawn at full width first, and the filled bar is drawn on top of
			// it.
			GUI.Box (new Rect (Screen.width / 2 - 70, Screen.height / 2 - 140, TimeSize.x, TimeSize.y), string.Empty);
			GUI.skin = customSkin3;
			// Fill width is the full width times the fraction of time left. For example, with
			// timer at 450 of 900 the fill is 400 × 0.5 = 200 pixels.
			GUI.Box (new Rect (Screen.width / 2 - 70, Screen.height / 2 - 140, TimeSize.x * (timer / times), TimeSize.y), string.Empty);

			// The cast applies to timer before the division, so the division is between integers.
			// For example, timer 125.7 gives 125 / 60 = 2 minutes and 125 % 60 = 5 seconds, so the
			// seconds never round up to 60.
			min = (int)timer / 60;
			sec = (int)timer % 60;

			// This call still draws the question. The results screen starts on the next call, when
			// the outer condition fails.
			if (timer < 0) {
				loop = false;
			}
				
			GUI.skin = customSkin4;

			// The question shown is the bank entry that number puts at position ctr, so the same
			// 30 shuffled indices decide the whole round.
			GUI.Box (new Rect (Screen.width / 2 - 300, Screen.height / 2 - 100, 600, 200), questions [number [ctr]]);
			// Buttons are drawn and checked in the order A, C, B, D. When a click is handled, ctr
			// moves on before the later buttons in this call are drawn, so they already show the
			// next question's choices.
			if (GUI.Button (new Rect (Screen.width / 2 - 290, Screen.height / 2 + 120, 270, 70), "A. " + choiceA [number [ctr]])) {	
				// A plain string comparison against the right answer for this question decides the
				// result.
				if (choiceA [number [ctr]] == correctAnswers [number [ctr]]) {
					score = score + 1;
					// Sound effects play only when Variables.sfx is true. Vibration on a wrong
					// answer does not depend on it.
					if (Variables.sfx) {
						audio.PlayOneShot (correct);
					}
					// The check mark's rectangle is kept, so the check is drawn below until Delay
					// clears it. remarks is reset straight away, so no cross is drawn for a right
					// answer.
					remarks = true;
					if (remarks == true) {
						checkRect = new Rect (Screen.width / 2 - 290, Screen.height / 2 + 120, 270, 70);
						StartCoroutine (Delay ());
						remarks = false;
					}
				} else {
					// Vibrates the handheld device on every wrong answer.
					Handheld.Vibrate (); 
					if (Variables.sfx) {
						audio.PlayOneShot (wrong);
					}
					// Leaves the A flag set so that the cross block below draws the cross over A
					// until Delay clears it.
					remarks = true;
				}
				// The round moves to the next question whether the answer was right or wrong.
				// There is no way back to an earlier question.
				totalAsked = totalAsked + 1;
				ctr = ctr + 1;
				count = count + 1;
			}


			// Button C sits top-right. Apart from its rectangle, text and flag, it follows the
			// same scoring steps as A.
			if (GUI.Button (new Rect (Screen.width / 2 + 15, Screen.height / 2 + 120, 270, 70), "C. " + choiceC [number [ctr]])) {	
				if (choiceC [number [ctr]] == correctAnswers [number [ctr]]) {
					score = score + 1;
					if (Variables.sfx) {
						audio.PlayOneShot (correct);
					}
					remarks = true;
					if (remarks == true) {
						checkRect = new Rect (Screen.width / 2 + 15, Screen.height / 2 + 120, 270, 70);
						StartCoroutine (Delay ());
						remarks = false;
					}
				} else {
					Handheld.Vibrate ();
					if (Variables.sfx) {
						audio.PlayOneShot (wrong);
					}
					// Flag for a cross over C, the top-right button.
					remarks2 = true;
				}
				totalAsked = totalAsked + 1;
				ctr = ctr + 1;
				count = count + 1;
			}


			// Button B sits bottom-left and follows the same scoring steps as A.
			if (GUI.Button (new Rect (Screen.width / 2 - 290, Screen.height / 2 + 210, 270, 70), "B. " + choiceB [number [ctr]])) {	
				if (choiceB [number [ctr]] == correctAnswers [number [ctr]]) {
					score = score + 1;
					if (Variables.sfx) {
						audio.PlayOneShot (correct);
					}
					remarks = true;
					if (remarks == true) {
						checkRect = new Rect (Screen.width / 2 - 290, Screen.height / 2 + 210, 270, 70);
						StartCoroutine (Delay ());
						remarks = false;
					}
				} else {
					Handheld.Vibrate ();
					if (Variables.sfx) {
						audio.PlayOneShot (wrong);
					}
					// Flag for a cross over B, the bottom-left button.
					remarks3 = true;
				}
				totalAsked = totalAsked + 1;
				ctr = ctr + 1;
				count = count + 1;
			}


			// Button D sits bottom-right and follows the same scoring steps as A.
			if (GUI.Button (new Rect (Screen.width / 2 + 15, Screen.height / 2 + 210, 270, 70), "D. " + choiceD [number [ctr]])) {	
				if (choiceD [number [ctr]] == correctAnswers [number [ctr]]) {
					score = score + 1;
					if (Variables.sfx) {
						audio.PlayOneShot (correct);
					}
					remarks = true;
					if (remarks == true) {
						checkRect = new Rect (Screen.width / 2 + 15, Screen.height / 2 + 210, 270, 70);
						StartCoroutine (Delay ());
						remarks = false;
					}
				} else {
					Handheld.Vibrate ();
					if (Variables.sfx) {
						audio.PlayOneShot (wrong);
					}
					// Flag for a cross over D, the bottom-right button.
					remarks4 = true;
				}
				totalAsked = totalAsked + 1;
				ctr = ctr + 1;
				count = count + 1;
			}


			// While a flag is set, its cross is drawn on every call and another Delay starts on
			// every call. The first Delay to finish clears all four flags, so a cross stays
			// visible for about 0.2 seconds.
			if (remarks == true) {
				GUI.Label (new Rect (Screen.width / 2 - 290, Screen.height / 2 + 120, 270, 70), string.Empty, ekis);
				StartCoroutine (Delay ());
			}

			// Cross over C, matching C's top-right rectangle.
			if (remarks2 == true) {
				GUI.Label (new Rect (Screen.width / 2 + 15, Screen.height / 2 + 120, 270, 70), string.Empty, ekis);
				StartCoroutine (Delay ());
			}

			// Cross over B, matching B's bottom-left rectangle.
			if (remarks3 == true) {
				GUI.Label (new Rect (Screen.width / 2 - 290, Screen.height / 2 + 210, 270, 70), string.Empty, ekis);
				StartCoroutine (Delay ());
			}

			// Cross over D, matching D's bottom-right rectangle.
			if (remarks4 == true) {
				GUI.Label (new Rect (Screen.width / 2 + 15, Screen.height / 2 + 210, 270, 70), string.Empty, ekis);
				StartCoroutine (Delay ());
			}

			// Check mark over the button last answered right.
			if (checkRect.width > 0) {
				GUI.Label (checkRect, string.Empty, check);
			}
		}
		else {
			// Results screen. This write to PlayerPrefs under the key compare repeats on every
			// call while the screen is shown, using whatever Variables.compare currently holds.
			PlayerPrefs.SetInt ("compare", Variables.compare);

			// The score is copied into Variables.score because Save reads it from there rather
			// than from score.
			Variables.score = score;
			GUI.skin = customSkinScore;
			GUI.DrawTexture (new Rect (Screen.width / 2 - 300, Screen.height / 2 - 300, 600, 70), ScoreTitle);
			// Dividing by 30f makes the division below a floating-point one. For example, 24
			// gives 24 / 30 × 100 = 80, shown as 80.00%. Dividing the ints would give 0 for any
			// score under 30.
			// The divisor is always 30, even when the timer ends the round before 30 answers are
			// given.
			percent = (score / 30f) * 100;
			GUI.Box (new Rect (Screen.width / 2 - 300, Screen.height / 2 - 220, 600, 250), "Score:  " + score + "\nPercentage:   " + percent.ToString ("0.00") + "%");

			// Each of the four results buttons runs the same steps in the same order: set
			// scoreload, call Save, take scores[4], then load a scene. Only the scene differs.
			if (GUI.Button (new Rect (Screen.width / 7, Screen.height / 1.75f, Screen.width / 3, Screen.height / 10), string.Empty, img1)) {

				// Raises a flag in Variables before the scene changes.
				Variables.scoreload = true;
				// Save must run before the next line, because Save reloads the stored scores into
				// scores and merges in this round's score.
				Save();
				// After Save, scores[4] holds the fifth best stored score, and it is passed on
				// through Variables.compare.
				Variables.compare = scores [4];
				Application.LoadLevel ("ScoreScene");
			}
			// Leads to the highScores scene after the same save steps.
			if (GUI.Button (new Rect (Screen.width / 1.9f, Screen.height / 1.75f, Screen.width / 3, Screen.height / 10), string.Empty, img4)) {

				Variables.scoreload = true;
				Save();
				Variables.compare = scores [4];
				Application.LoadLevel ("highScores");
			}
			// Leads to the modules scene after the same save steps.
			if (GUI.Button (new Rect (Screen.width / 2 - Screen.width / 6, Screen.height / 2 + Screen.height / 5, Screen.width / 3, Screen.height / 10), string.Empty, img2)) {
				Variables.scoreload = true;
				Save();
				Variables.compare = scores [4];
				Application.LoadLevel ("modules");
			}
			// Leads to the startpage scene after the same save steps.
			if (GUI.Button (new Rect (Screen.width / 2 - Screen.width / 6, Screen.height / 2 + Screen.height / 3, Screen.width / 3, Screen.height / 10), string.Empty, img3)) {
				Variables.scoreload = true;
				Save();
				Variables.compare = scores [4];
				Application.LoadLevel ("startpage");
			}
		}	
	}

	/// <summary>
	/// Waits 0.2 seconds, then clears whichever of the four flags are set. It clears all of them,
	/// no matter which button started it. Several copies can be running at once, and later ones
	/// find nothing left to clear. The check mark is cleared with them.
	/// </summary>
	IEnumerator Delay()
	{
		yield return new WaitForSeconds (0.2f);
		checkRect = new Rect ();
		if (remarks == true) {
			remarks = false;
		}
		if (remarks2 == true) {
			remarks2 = false;
		}
		if (remarks3 == true) {
			remarks3 = false;
		}
		if (remarks4 == true) {
			remarks4 = false;
		}
	}
		
	/// <summary>
	/// Fills number with a random order of all 200 indices, so the first 30 entries are 30
	/// different questions. For each slot, it draws a value and scans every entry of number. If the
	/// value is already there, it draws again until the value differs from the entry that matched,
	/// then rescans from the start. A value is placed only after a full scan finds no match.
	/// </summary>
	void Start()
	{
			for (int x = 0; x < 200; x++) {
				randomnum = Random.Range (0, 200);
				for (int y = 0; y < 200; y++) {
					// Slots not yet filled still hold -1, so only indices placed in earlier slots
					// can match here.
					if (number [y] == randomnum) {
						// The new draw only has to differ from the entry that just matched. It
						// could still equal some other earlier entry, which is why the scan starts
						// over.
						while (randomnum == number [y]) {
							randomnum = Random.Range (0, 200);
						}
						// Setting y to -1 makes the loop's y++ bring it to 0. The new value is
						// then checked against every placed index again.
						y = -1;
					} 
				}
				// At this point randomnum matches no earlier slot, so each index from 0 to 199
				// ends up in exactly one slot.
				number [x] = randomnum;	
			}	
	}

	/// <summary>
	/// Runs once per frame, both during the round and on the results screen.
	/// </summary>
	void Update()
	{
		// The timer keeps falling after the round ends. A negative value only matters while loop
		// is still true.
		timer = timer - Time.deltaTime;

		// When Variables.reset has been raised, the stored top five, the copies in Variables and
		// the local scores array are all set to zero. The flag is then lowered, so the reset
		// happens only once per request.
		if(Variables.reset == true)
		{
			PlayerPrefs.SetInt ("Score0", 0);
			PlayerPrefs.SetInt ("Score1", 0);
			PlayerPrefs.SetInt ("Score2", 0);
			PlayerPrefs.SetInt ("Score3", 0);
			PlayerPrefs.SetInt ("Score4", 0);
			Variables.highscore1 = 0;

			Variables.highscore2 = 0;

			Variables.highscore3 = 0;

			Variables.highscore4 = 0;

			Variables.highscore5 = 0;
			scores [0] = 0;
			scores [1] = 0;
			scores [2] = 0;
			scores [3] = 0;
			scores [4] = 0;

			Variables.reset = false;
		}
			// Escape leaves for ScoreScene straight away, without calling Save, so a round left
			// this way is not recorded.
			if (Input.GetKeyDown (KeyCode.Escape)) {
				Application.LoadLevel("ScoreScene");
		}
	}

	/// <summary>
	/// Merges Variables.score into the five best scores and stores them. For example, with stored
	/// scores 20, 18, 15, 10, 7 and a new score of 12: the array becomes 20, 18, 15, 10, 7, 12,
	/// sorts to 7, 10, 12, 15, 18, 20, and reverses to 20, 18, 15, 12, 10, 7. The first five are
	/// saved and 7 is dropped.
	/// </summary>
	void Save()
	{
		// Reloads the stored scores first, so the comparison below uses what is on the device, not
		// whatever this component last held.
		Load ();
		// The test is strictly greater than, so a score equal to the current fifth best is not
		// added. When nothing is stored yet, all five are 0, so a round that scores 0 changes
		// nothing.
		if (Variables.score > scores [4]) {
			// Slot 5 is only a scratch place, so overwriting it loses nothing that was stored.
			scores [5] = Variables.score;
			// Array.Sort orders from low to high, and Reverse turns that into high to low. The
			// lowest of the six values ends up in slot 5, outside the range that gets saved.
			System.Array.Sort (scores);
			System.Array.Reverse (scores);
			// Writes the five best back under the keys Score0 to Score4, from highest to lowest.
			for (int i = 0; i < 5; i++) {
				PlayerPrefs.SetInt ("Score" + i, scores [i]);
			}

			// Copies the new top five into Variables in rank order, so other scenes can read them
			// without going to PlayerPrefs.
			Variables.highscore1 = scores [0];

			Variables.highscore2 = scores [1];

			Variables.highscore3 = scores [2];

			Variables.highscore4 = scores [3];

			Variables.highscore5 = scores [4];
		}
	}

	/// <summary>
	/// Reads Score0 to Score4 into the first five slots of scores and leaves slot 5 as it is.
	/// PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh install all five scores are 0.
	/// </summary>
	void Load()
	{
		for (int i = 0; i < 5; i++) {

			scores [i] = PlayerPrefs.GetInt ("Score" + i);
		}
	}
}
