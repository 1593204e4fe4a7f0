/*
 * Shows one toggle button that mirrors ten scene objects and plays a short sound. Start sets an
 * initial layout by flipping each object's x scale to +1 or -1. Each OnGUI press sets director,
 * then starts RunSequence, which applies one of four layouts according to the director and
 * director1 pair. The press also starts popper and swaps showGUI, so the on and off buttons
 * alternate.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class uberswitch16 : MonoBehaviour {

	public bool warning1;
	public bool warning2;
	public bool warning3;
	public bool warning4;
	public bool warning5;
	public bool warning6;
	public bool warning7;
	public bool warning8;
	public bool warning9;
	public bool warning10;
	
	public GameObject PopAudio;
	
	public bool director;
	public bool director1;
	public GUIStyle switcheron;
	public GUIStyle switcheroff;
	public bool showGUI;
	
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
	
	public float ValueA;
	public float ValueB;
	public float ValueC;

	/// <summary>
	/// Only the sign of the x scale matters here: -1 mirrors the object horizontally, and its y and
	/// z scale stay unchanged.
	/// </summary>
	private static void SetScaleX(GameObject target, float x) {
		Vector3 scale = target.transform.localScale;
		scale.x = x;
		target.transform.localScale = scale;
	}
	
	/// <summary>
	/// The layout is +1 for every switch except switch5 and switch8, which is the same layout
	/// RunSequence applies in its first branch.
	/// </summary>
	public void Start () {
		
		SetScaleX(switch1, 1);

		
		SetScaleX(switch2, 1);

		
		SetScaleX(switch3, 1);

		
		SetScaleX(switch4, 1);
	
		
		SetScaleX(switch5, -1);
		
		
		SetScaleX(switch6, 1);
		
		
		SetScaleX(switch7, 1);
		
		
		SetScaleX(switch8, -1);
		
		
		SetScaleX(switch9, 1);

		SetScaleX(switch10, 1);
	}
	public void OnGUI () {
		
	// A square screen matches neither branch, so no button is drawn. In landscape the button side
	// is width/8.
	if (Screen.width > Screen.height) {
	if (showGUI == true) {
		// The x position is width/1.087 minus width/1.15. For a width of 1150, that is about 1058
		// minus 1000, or 58 pixels.
		if (GUI.Button(new Rect(Screen.width / 1.087f-Screen.width /1.15f,Screen.height/2.58f,Screen.width/8,Screen.width/8),string.Empty,switcheron)) {
		// Setting director before StartCoroutine matters because RunSequence reads it
		// synchronously to choose its branch before its first yield.
		director = true;
		StartCoroutine(RunSequence());
		StartCoroutine(popper());
		showGUI = false;
		}
		}
		else if (!showGUI) {
		if (GUI.Button(new Rect(Screen.width / 1.087f-Screen.width /1.15f,Screen.height/2.58f,Screen.width/8,Screen.width/8),string.Empty,switcheroff)) {
		director = false;
		StartCoroutine(RunSequence());
		StartCoroutine(popper());
		showGUI = true;
		}
	
	}
	
	
	}
	
	else if (Screen.width < Screen.height) {
	// In portrait the button is larger, with a side of width/6.
	if (showGUI == true) {
		if (GUI.Button(new Rect(Screen.width / 1.087f-Screen.width /1.15f,Screen.height/2.58f,Screen.width/6,Screen.width/6),string.Empty,switcheron)) {
		director = true;
		StartCoroutine(RunSequence());
		StartCoroutine(popper());
		showGUI = false;
		}
		}
		else if (!showGUI) {
		if (GUI.Button(new Rect(Screen.width / 1.087f-Screen.width /1.15f,Screen.height/2.58f,Screen.width/6,Screen.width/6),string.Empty,switcheroff)) {
		director = false;
		StartCoroutine(RunSequence());
		StartCoroutine(popper());
		showGUI = true;
		}
	
	}
	}
	}
	/// <summary>
	/// Each branch flips one flag of the pair. If the off button sets director false while
	/// director1 is true, the last branch runs and sets director back to true. The final wait has
	/// no code after it.
	/// </summary>
	public IEnumerator RunSequence () {
		
		if (director == true && director1 == true) {
		director1 = false;
	SetScaleX(switch1, 1);		
		SetScaleX(switch2, 1);		
		SetScaleX(switch3, 1);		
		SetScaleX(switch4, 1);	
		SetScaleX(switch5, -1);		
		SetScaleX(switch6, 1);		
		SetScaleX(switch7, 1);		
		SetScaleX(switch8, -1);		
		SetScaleX(switch9, 1);
	    SetScaleX(switch10, 1);	   
	    yield return new WaitForSeconds(1);
	    }
	    else if (director == true && director1 == false) {
	    director = false;
	SetScaleX(switch1, -1);		
		SetScaleX(switch2, -1);		
		SetScaleX(switch3, -1);		
		SetScaleX(switch4, -1);		
		SetScaleX(switch5, 1);		
		SetScaleX(switch6, -1);		
		SetScaleX(switch7, -1);		
		SetScaleX(switch8, 1);		
		SetScaleX(switch9, 1);		
		SetScaleX(switch10, -1);	  
	    yield return new WaitForSeconds(1);
	    }
	    else if (director == false && director1 == false) {
	    director1 = true;
	SetScaleX(switch1, -1);		
		SetScaleX(switch2, -1);		
		SetScaleX(switch3, -1);		
		SetScaleX(switch4, 1);		
		SetScaleX(switch5, -1);		
		SetScaleX(switch6, -1);		
		SetScaleX(switch7, -1);		
		SetScaleX(switch8, -1);		
		SetScaleX(switch9, -1);		
		SetScaleX(switch10, -1);	   
	    yield return new WaitForSeconds(1);
	   }
	   else if (director == false && director1 == true) {
	    director = true;
	SetScaleX(switch1, -1);		
		SetScaleX(switch2, 1);		
		SetScaleX(switch3, 1);		
		SetScaleX(switch4, -1);		
		SetScaleX(switch5, 1);		
		SetScaleX(switch6, 1);		
		SetScaleX(switch7, 1);		
		SetScaleX(switch8, 1);		
		SetScaleX(switch9, -1);		
		SetScaleX(switch10, 1);	   
	    yield return new WaitForSeconds(1);
	   }
	    
	}
	public IEnumerator popper () {

	// The AudioSource is enabled for one second. If presses come less than a second apart, the
	// earlier coroutine disables the audio before the later press's second has passed.
	PopAudio.GetComponent<AudioSource>().enabled = true;
	yield return new WaitForSeconds(1);
	PopAudio.GetComponent<AudioSource>().enabled = false;
	}
}
