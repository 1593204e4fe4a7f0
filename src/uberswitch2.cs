 /*
  * Mirrors ten switch objects horizontally when an on-screen button is pressed, by setting each
  * object's local x scale to 1 or -1. OnGUI draws one square button whose style follows showGUI.
  * Each press flips showGUI and starts two coroutines. PlaySwitchSequence applies one of four
  * preset flip patterns, chosen by the director and director1 pair, and advances that pair. popper
  * turns on the PopAudio object's audio for one second. Start applies the same pattern as the
  * director-and-director1-both-true case.
  */
 using UnityEngine;
using System.Collections;


public class uberswitch2 : MonoBehaviour
{
	public GameObject PopAudio;
	/// <summary>
	/// Read together with director1 as a two-bit state that chooses the pattern for the next press.
	/// </summary>
	public bool director = false;
	public bool director1 = false;
	public GUIStyle switcheron;
	public GUIStyle switcheroff;
	/// <summary>
	/// Chooses only which style the button is drawn with; a press does the same thing in either
	/// state.
	/// </summary>
	public bool showGUI = false;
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
	public float FadeTime;
	public float HoldTime;
	public float PulseAmount;
	
	void Start()
	{
		SetScaleX(this.switch1, 1);
		SetScaleX(this.switch2, 1);
		SetScaleX(this.switch3, 1);
		SetScaleX(this.switch4, 1);
		SetScaleX(this.switch5, -1);
		SetScaleX(this.switch6, 1);
		SetScaleX(this.switch7, 1);
		SetScaleX(this.switch8, -1);
		SetScaleX(this.switch9, 1);
		SetScaleX(this.switch10, 1);
	}
	
	/// <summary>
	/// Keeps y and z and overwrites only x, so a sign of -1 mirrors the object without changing its
	/// size.
	/// </summary>
	void SetScaleX(GameObject target, float x)
	{
		Vector3 scale = target.transform.localScale;
		scale.x = x;
		target.transform.localScale = scale;
	}
	
	void OnGUI()
	{
		// Landscape screens get a button an eighth of the screen width wide, portrait screens a
		// sixth, and square screens get no button. For example, at 1920x1080 the button sits at
		// about x 96.8, y 418.6 and is 240 pixels square.
		if (Screen.width > Screen.height) {
			if (showGUI == true) {
				if(GUI.Button (new Rect (Screen.width/1.087f-Screen.width/1.15f,Screen.height/2.58f,(Screen.width/8),(Screen.width/8)),"", switcheron)) {
					StartCoroutine (PlaySwitchSequence ());
					StartCoroutine (popper ());
					showGUI = false;
				}
			} else {
				if(showGUI == false) { 
					if(GUI.Button (new Rect (Screen.width/1.087f-Screen.width/1.15f,Screen.height/2.58f,(Screen.width/8),(Screen.width/8)),"", switcheroff)) {
						StartCoroutine (PlaySwitchSequence());
						StartCoroutine (popper ());
						showGUI = true;
					}}}}
		if (Screen.width < Screen.height) {
			if (showGUI == true) {
				if(GUI.Button (new Rect (Screen.width/1.087f-Screen.width/1.15f,Screen.height/2.58f,(Screen.width/6),(Screen.width/6)),"", switcheron)) {
					StartCoroutine (PlaySwitchSequence ());
					StartCoroutine (popper ());
					showGUI = false;
				}
			} else {
				if(showGUI == false) { 
					if(GUI.Button (new Rect (Screen.width/1.087f-Screen.width/1.15f,Screen.height/2.58f,(Screen.width/6),(Screen.width/6)),"", switcheroff)) {
						StartCoroutine (PlaySwitchSequence());
						StartCoroutine (popper ());
						showGUI = true;
					}}}}
	}
	IEnumerator PlaySwitchSequence ()
	{ if (director == true && director1 == true) {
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
		director1 = false;yield return new WaitForSeconds(1);}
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

			director = false;yield return new WaitForSeconds(1);}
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
			
			director1 = true;yield return new WaitForSeconds(1);}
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
			
			director = true;yield return new WaitForSeconds(1);}}
	
	IEnumerator popper ()
	{
		// Turns the audio component on, then off one second later.
		PopAudio.audio.enabled=true;
		yield return new WaitForSeconds(1);
		PopAudio.audio.enabled=false;
		
	}
}
