using UnityEngine;
using System.Collections;

[System.Serializable]
public class uberswitch10 : MonoBehaviour {

	public bool warning1 = false;//True-False state boolean for the Power Figure switch.
	public bool warning2 = false;//True-False state boolean for the Beach Scare switch.
	public bool warning3 = false;//True-False state boolean for the Launch Photons Photon Launcher switch.
	public bool warning4 = false;//True-False state boolean for the Triple Shot switch.
	public bool warning5 = false;//True-False state boolean for the Defense Protocol switch.
	public bool warning6 = false;//True-False state boolean for the Stormin’ switch.
	public bool warning7 = false;//True-False state boolean for the Voodoo Candy Cane switch.
	public bool warning8 = false;//True-False state boolean for the Target Practice switch.
	public bool warning9 = false;//True-False state boolean for the Swagger Stick switch.
	public bool warning10 = false;//True-False state boolean for the Wasp Nest switch.
	public bool warning11 = false;//True-False state boolean for the Chaos Bringer switch.
	public bool warning12 = false;//True-False state boolean for the Chaos Blowin’ From Mr. B’s Bottom switch.
	public bool warning13 = false;//True-False state boolean for the Stinger 1000 switch.
	public bool warning14 = false;//True-False state boolean for the Mandark’s Bad Day switch.
	public bool warning15 = false;//True-False state boolean for the MacDuffin’s Back switch.
	public bool warning16 = false;//True-False state boolean for the Janitormars switch.
	public bool warning17 = false;//True-False state boolean for the Chimpanzee Queen Go Squish switch.
	public bool warning18 = false;//True-False state boolean for the Return Of Chimpandorable switch.
	public bool warning19 = false;//True-False state boolean for the Basketball Collapsed switch.
	public bool warning20 = false;//True-False state boolean for the Enemy Outta Chaos switch.
	public GameObject PopAudio;
	public bool director;//It's that director boolean right there. It picks which side every unlocked switch is mirrored to.
	
	//Below is the graphical portion of the "UberSwitch10".
	
	public GUIStyle switcheron;//The graphic representative of the switch when it's toggled to it's "on" state.
	public GUIStyle switcheroff;//The graphic representative of the switch when it's toggled to it's "off" state.
	public bool showGUI;//True-False boolean that switches the GUI between it's "on" and "off" graphics. Just see the event system.

	//Below are a bunch of public switches. Self-explanitory. It's what your shot sequence director runs to play the shots.
	
	public GameObject switch1;
	public GameObject switch2;
	public GameObject switch3;
	public GameObject switch4;
	public GameObject switch5;
	public GameObject switch6;
	public GameObject switch7;
	public GameObject switch8;
	public GameObject switch9;
	public GameObject switch10;
	public GameObject switch11;
	public GameObject switch12;
	public GameObject switch13;
	public GameObject switch14;
	public GameObject switch15;
	public GameObject switch16;
	public GameObject switch17;
	public GameObject switch18;
	public GameObject switch19;
	public GameObject switch20;
	
public void OnGUI () { 
		
		//Graphical Tag.
			
			if (Screen.width > Screen.height) {
				
				if (showGUI == true) { if (GUI.Button (new Rect (Screen.width/1.087f - Screen.width/1.15f,Screen.height/2.58f,Screen.width/8,Screen.width/8), "", switcheron)){ {
					
					director = true; //The director is true as long as the GUI is on.
					
					//Below is a list of IEnumerator actions to fire off when the showGUI boolean switches between false and true. In other words, here is what happens when you click the “on” and “off” controls on the GUI.

					StartCoroutine(test1());
					StartCoroutine(test2());
					StartCoroutine(test3());
					StartCoroutine(test4());
					StartCoroutine(test5());
					StartCoroutine(test6());
					StartCoroutine(test7());
					StartCoroutine(test8());
					StartCoroutine(test9());
					StartCoroutine(test10());
					StartCoroutine(test11());
					StartCoroutine(test12());
					StartCoroutine(test13());
					StartCoroutine(test14());
					StartCoroutine(test15());
					StartCoroutine(test16());
					StartCoroutine(test17());
					StartCoroutine(test18());
					StartCoroutine(test19());
					StartCoroutine(test20());
					StartCoroutine(popper());
					
					//The boolean toggle that changes the GUI images calls the functions above.				
					showGUI = false;
					
				} }
					
				} else if (showGUI == false){ if (GUI.Button (new Rect (Screen.width/1.087f - Screen.width/1.15f,Screen.height/2.58f,Screen.width/8,Screen.width/8), "", switcheroff)){ {
					
					director = false; //The director is false as long as the GUI is off.
					
					StartCoroutine(test1());
					StartCoroutine(test2());
					StartCoroutine(test3());
					StartCoroutine(test4());
					StartCoroutine(test5());
					StartCoroutine(test6());
					StartCoroutine(test7());
					StartCoroutine(test8());
					StartCoroutine(test9());
					StartCoroutine(test10());
					StartCoroutine(test11());
					StartCoroutine(test12());
					StartCoroutine(test13());
					StartCoroutine(test14());
					StartCoroutine(test15());
					StartCoroutine(test16());
					StartCoroutine(test17());
					StartCoroutine(test18());
					StartCoroutine(test19());
					StartCoroutine(test20());
					StartCoroutine(popper());
								
					showGUI = true;
					
				} } } } else if (Screen.width < Screen.height)
				
				{ if (showGUI == true) { if (GUI.Button (new Rect (Screen.width/1.087f - Screen.width/1.15f,Screen.height/2.58f,Screen.width/6,Screen.width/6), "", switcheron)){ {
				
			director = true; //The director is true as long as the GUI is on.
			
			StartCoroutine(test1());
			StartCoroutine(test2());
			StartCoroutine(test3());
			StartCoroutine(test4());
			StartCoroutine(test5());
			StartCoroutine(test6());
			StartCoroutine(test7());
			StartCoroutine(test8());
			StartCoroutine(test9());
			StartCoroutine(test10());
			StartCoroutine(test11());
			StartCoroutine(test12());
			StartCoroutine(test13());
			StartCoroutine(test14());
			StartCoroutine(test15());
			StartCoroutine(test16());
			StartCoroutine(test17());
			StartCoroutine(test18());
			StartCoroutine(test19());
			StartCoroutine(test20());		
			StartCoroutine(popper());
						
			showGUI = false;
			
		} }
			} else if (showGUI == false){ if (GUI.Button (new Rect (Screen.width/1.087f - Screen.width/1.15f,Screen.height/2.58f,Screen.width/6,Screen.width/6), "", switcheroff)){ {
			
			director = false; //The director is false as long as the GUI is off.
			
					StartCoroutine(test1());
					StartCoroutine(test2());
					StartCoroutine(test3());
					StartCoroutine(test4());
					StartCoroutine(test5());
					StartCoroutine(test6());
					StartCoroutine(test7());
					StartCoroutine(test8());
					StartCoroutine(test9());
					StartCoroutine(test10());
					StartCoroutine(test11());
					StartCoroutine(test12());
					StartCoroutine(test13());
					StartCoroutine(test14());
					StartCoroutine(test15());
					StartCoroutine(test16());
					StartCoroutine(test17());
					StartCoroutine(test18());
					StartCoroutine(test19());
					StartCoroutine(test20());
					StartCoroutine(popper());
						
					showGUI = true;
					
				} } } }	
		}
	
	//Below is 20 different sets of true-false conditions. Each one mirrors the scale of its shot on the X-axis so you can have
	//identical left and right aiming shots.
	
	public IEnumerator test1 () //This thing sets the scale on the X-axis for each shot based on the director and its own warning boolean.
	{
		if (director == true && warning1 == false) {Vector3 scale = switch1.transform.localScale; scale.x = -1; switch1.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning1 == false) {Vector3 scale = switch1.transform.localScale; scale.x = 1; switch1.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	
	
	public IEnumerator test2 ()
	{
		if (director == true && warning2 == false) {Vector3 scale = switch2.transform.localScale; scale.x = -1; switch2.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning2 == false) {Vector3 scale = switch2.transform.localScale; scale.x = 1; switch2.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	
	
	public IEnumerator test3 ()
	{
		if (director == true && warning3 == false) {Vector3 scale = switch3.transform.localScale; scale.x = 1; switch3.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning3 == false) {Vector3 scale = switch3.transform.localScale; scale.x = -1; switch3.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	
	
	public IEnumerator test4 ()
	{
		if (director == true && warning4 == false) {Vector3 scale = switch4.transform.localScale; scale.x = 1; switch4.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning4 == false) {Vector3 scale = switch4.transform.localScale; scale.x = -1; switch4.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}

	
	public IEnumerator test5 ()
	{
		if (director == true && warning5 == false) {Vector3 scale = switch5.transform.localScale; scale.x = 1; switch5.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning5 == false) {Vector3 scale = switch5.transform.localScale; scale.x = -1; switch5.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	
	
	public IEnumerator test6 ()
	{
		if (director == true && warning6 == false) {Vector3 scale = switch6.transform.localScale; scale.x = -1; switch6.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning6 == false) {Vector3 scale = switch6.transform.localScale; scale.x = 1; switch6.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	
	
	public IEnumerator test7 ()
	{
		if (director == true && warning7 == false) {Vector3 scale = switch7.transform.localScale; scale.x = -1; switch7.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning7 == false) {Vector3 scale = switch7.transform.localScale; scale.x = 1; switch7.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	
	
	public IEnumerator test8 ()
	{
		if (director == true && warning8 == false) {Vector3 scale = switch8.transform.localScale; scale.x = -1; switch8.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning8 == false) {Vector3 scale = switch8.transform.localScale; scale.x = 1; switch8.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	
	
	public IEnumerator test9 ()
	{
		if (director == true && warning9 == false) {Vector3 scale = switch9.transform.localScale; scale.x = -1; switch9.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning9 == false) {Vector3 scale = switch9.transform.localScale; scale.x = 1; switch9.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	
	
	public IEnumerator test10 ()
	{
		if (director == true && warning10 == false) {Vector3 scale = switch10.transform.localScale; scale.x = -1; switch10.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning10 == false) {Vector3 scale = switch10.transform.localScale; scale.x = 1; switch10.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	
	
	public IEnumerator test11 ()
	{
		if (director == true && warning11 == false) {Vector3 scale = switch11.transform.localScale; scale.x = -1; switch11.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning11 == false) {Vector3 scale = switch11.transform.localScale; scale.x = 1; switch11.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	
	
	public IEnumerator test12 ()
	{
		if (director == true && warning12 == false) {Vector3 scale = switch12.transform.localScale; scale.x = -1; switch12.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning12 == false) {Vector3 scale = switch12.transform.localScale; scale.x = 1; switch12.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	
	
	public IEnumerator test13 ()
	{
		if (director == true && warning13 == false) {Vector3 scale = switch13.transform.localScale; scale.x = -1; switch13.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning13 == false) {Vector3 scale = switch13.transform.localScale; scale.x = 1; switch13.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	
	
	public IEnumerator test14 ()
	{
		if (director == true && warning14 == false) {Vector3 scale = switch14.transform.localScale; scale.x = -1; switch14.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning14 == false) {Vector3 scale = switch14.transform.localScale; scale.x = 1; switch14.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	

	public IEnumerator test15 ()
	{
		if (director == true && warning15 == false) {Vector3 scale = switch15.transform.localScale; scale.x = -1; switch15.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning15 == false) {Vector3 scale = switch15.transform.localScale; scale.x = 1; switch15.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	
	
	public IEnumerator test16 ()
	{
		if (director == true && warning16 == false) {Vector3 scale = switch16.transform.localScale; scale.x = -1; switch16.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning16 == false) {Vector3 scale = switch16.transform.localScale; scale.x = 1; switch16.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	
	
	public IEnumerator test17 ()
	{
		if (director == true && warning17 == false) {Vector3 scale = switch17.transform.localScale; scale.x = 1; switch17.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning17 == false) {Vector3 scale = switch17.transform.localScale; scale.x = -1; switch17.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	
	
	public IEnumerator test18 ()
	{
		if (director == true && warning18 == false) {Vector3 scale = switch18.transform.localScale; scale.x = 1; switch18.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning18 == false) {Vector3 scale = switch18.transform.localScale; scale.x = -1; switch18.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	
	
	public IEnumerator test19 ()
	{
		if (director == true && warning19 == false) {Vector3 scale = switch19.transform.localScale; scale.x = -1; switch19.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning19 == false) {Vector3 scale = switch19.transform.localScale; scale.x = 1; switch19.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	

	public IEnumerator test20 ()
	{
		if (director == true && warning20 == false) {Vector3 scale = switch20.transform.localScale; scale.x = -0.907F; switch20.transform.localScale = scale; yield return new WaitForSeconds(1.0F);} else if (director == false && warning20 == false) {Vector3 scale = switch20.transform.localScale; scale.x = 0.907F; switch20.transform.localScale = scale; yield return new WaitForSeconds(1.0F);}}
	
	
	public IEnumerator popper () //Popper pops whenever you hit a button to turn all the toggles on or off.
	{
		
		PopAudio.audio.enabled = (true); yield return new WaitForSeconds (1.0f); PopAudio.audio.enabled = (false);}
		
	public void Main(){}
}
