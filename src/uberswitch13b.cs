/*
 * Draws one square IMGUI toggle button and, on each press, switches a set of scene objects between
 * two poses and enables a short sound. A press sets director first and then runs test1 to test6
 * and popper, which all read director, so the flag has to change before they run; showGUI picks
 * the drawn style and is flipped last. A true warningN flag makes the matching test leave its
 * objects as they are. The poses change within the press itself, because StartCoroutine runs each
 * coroutine up to its first yield.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class uberswitch13b : MonoBehaviour {

	/// <summary>
	/// When true, test1 leaves switch1 alone on both presses; warning2 to warning6 gate test2 to
	/// test6 the same way.
	/// </summary>
	public bool warning1;
	public bool warning2;
	public bool warning3;
	public bool warning4;
	public bool warning5;
	public bool warning6;
	public GameObject PopAudio;
	/// <summary>
	/// True selects the pose where switch1 and switch2 are mirrored and switch3b, switch5 and
	/// switch6 are shown.
	/// </summary>
	public bool director;

	public GUIStyle switcheron;
	public GUIStyle switcheroff;
	public GUIStyle frame;

	/// <summary>
	/// After any press it is the opposite of director; its initial value decides which style the
	/// first frame shows.
	/// </summary>
	public bool showGUI;

	public GameObject switch1;
	public GameObject switch2;
	public GameObject switch3a;
	public GameObject switch3b;
	public GameObject switch4;
	public GameObject switch5;
	public GameObject switch5a;
	public GameObject switch6;
	public GameObject switch6a;

	public virtual void OnGUI(){



		// GUI BUTTONS FOR LANDSCAPE

		if(Screen.width >Screen.height){
			if (showGUI) {
				// The button sits at x = width/1.087 − width/1.15, about 0.05 of the width, and y
				// = height/2.58; 1920x1080 gives x ≈ 96.8, y ≈ 418.6 and a 240-pixel square. A
				// square screen fits neither branch and draws nothing.
				if (GUI.Button (new Rect (Screen.width /1.087f - Screen.width / 1.15f, Screen.height / 2.58f,Screen.width /8,Screen.width/8), string.Empty, switcheron )) {
					director = true;
					StartCoroutine(test1 ());
					StartCoroutine(test2 ());
					test3 ();
					StartCoroutine(test4 ());
					StartCoroutine(test5 ());
					StartCoroutine(test6 ());
					StartCoroutine(popper ());
					showGUI = false;
				}
			} else if (!showGUI && GUI.Button (new Rect (Screen.width /1.087f - Screen.width / 1.15f, Screen.height / 2.58f,Screen.width /8,Screen.width/8), string.Empty, switcheroff )) {
				director = false;
				StartCoroutine(test1 ());
				StartCoroutine(test2 ());
				test3 ();
				StartCoroutine(test4 ());
				StartCoroutine(test5 ());
				StartCoroutine(test6 ());
				StartCoroutine(popper ());
				showGUI = true;
			}
		}

		// GUI BUTTONS FOR PORTRAIT

		else if(Screen.width <Screen.height){
			if (showGUI) {
				// Same position with a larger width/6 square; 1080x1920 gives 180 pixels at x ≈
				// 54.4, y ≈ 744.2.
				if (GUI.Button (new Rect (Screen.width /1.087f - Screen.width / 1.15f, Screen.height / 2.58f,Screen.width /6,Screen.width /6), string.Empty, switcheron )) {
					director = true;
					StartCoroutine(test1 ());
					StartCoroutine(test2 ());
					test3 ();
					StartCoroutine(test4 ());
					StartCoroutine(test5 ());
					StartCoroutine(test6 ());
					StartCoroutine(popper ());
					showGUI = false;
				}
			} else if (!showGUI && GUI.Button (new Rect (Screen.width /1.087f - Screen.width / 1.15f, Screen.height / 2.58f,Screen.width /6,Screen.width /6), string.Empty, switcheroff )) {
				director = false;
				StartCoroutine(test1 ());
				StartCoroutine(test2 ());
				test3 ();
				StartCoroutine(test4 ());
				StartCoroutine(test5 ());
				StartCoroutine(test6 ());
				StartCoroutine(popper ());
				showGUI = true;
			}			
		}
	}


	public virtual IEnumerator test1(){


		// Sets only the x scale, to −1 when director is on and to 1 when off, keeping y and z; the
		// one-second wait comes after the change.
		if (director && warning1 == false) {




			Vector3 scale = switch1.transform.localScale; scale.x = -1;
			switch1.transform.localScale = scale;


			yield return new WaitForSeconds (1);
		}
		else if (director == false && warning1 == false) {
			
			Vector3 scale = switch1.transform.localScale; scale.x = 1;
			switch1.transform.localScale = scale;
			yield return new WaitForSeconds (1);
		}


	}




	public virtual IEnumerator test2(){
		if (director && warning2 == false) {
			Vector3 scale = switch2.transform.localScale; scale.x = -1;
			switch2.transform.localScale = scale;


			yield return new WaitForSeconds (1);
		}
		else if (director == false && warning2 == false) {

			Vector3 scale = switch2.transform.localScale; scale.x = 1;
			switch2.transform.localScale = scale;
			yield return new WaitForSeconds (1);
		}
	}


	/// <summary>
	/// Called directly, not as a coroutine; on swaps to switch3b, off swaps back to switch3a.
	/// </summary>
	public virtual void test3(){
		if (director && warning3 == false) {
			switch3a.SetActiveRecursively (false);
			switch3b.SetActiveRecursively (true);
		}
		else if (director == false && warning3 == false) {

			switch3a.SetActiveRecursively (true);
			switch3b.SetActiveRecursively (false);
		}
	}


	/// <summary>
	/// Opposite sign to test1 and test2: on sets the x scale to 1, off sets it to −1.
	/// </summary>
	public virtual IEnumerator test4()
	{
		if (director && warning4 == false) {
			Vector3 scale = switch4.transform.localScale; scale.x = 1;
			switch4.transform.localScale = scale;


			yield return new WaitForSeconds (1);
		}
		else if (director == false && warning4 == false) {

			Vector3 scale = switch4.transform.localScale; scale.x = -1;
			switch4.transform.localScale = scale;
			yield return new WaitForSeconds (1);
		}
	}



	/// <summary>
	/// On activates switch5 and its children and hides switch5a; off reverses both.
	/// </summary>
	public virtual IEnumerator test5()
	{

		if (director && warning5 == false) {
			
			switch5.SetActiveRecursively (true);
			switch5a.SetActiveRecursively (false);
			

			yield return new WaitForSeconds (1);
		}
		else if (director == false && warning5 == false) {
			switch5.SetActiveRecursively (false);
			switch5a.SetActiveRecursively (true);
			yield return new WaitForSeconds (1);
		}
	}


	public virtual IEnumerator test6()
	{
		if (director && warning6 == false) {
			switch6.SetActiveRecursively (true);
			switch6a.SetActiveRecursively (false);
			yield return new WaitForSeconds (1);
		}
		else if (director == false && warning6 == false) {
			switch6.SetActiveRecursively (false);
			switch6a.SetActiveRecursively (true);
			yield return new WaitForSeconds (1);
		}
	}
	/// <summary>
	/// Enables PopAudio's audio component for one second; presses under a second apart overlap, so
	/// presses at 0 s and 0.5 s disable it at 1 s and again at 1.5 s.
	/// </summary>
	public virtual IEnumerator popper()
	{
		PopAudio.audio.enabled = true;
		

		yield return new WaitForSeconds (1);
		PopAudio.audio.enabled = false;
	}

}
