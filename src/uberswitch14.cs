/*
 * Drives eleven scene switches from one IMGUI button that steps the director and director1 flags
 * through a four-state cycle. Each press flips exactly one flag, then calls test1 to test11
 * synchronously so they see the new state, and starts popper for a one-second sound. The cycle
 * runs (true,true) → (true,false) → (false,false) → (false,true) → (true,true), and both the
 * button style and every test depend only on whether the two flags are equal, so the visible
 * effect alternates on every press. A true warningN flag makes testN leave its objects in whatever
 * pose they already have.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class uberswitch14 : MonoBehaviour {
	
	/// <summary>
	/// When true, test1 leaves switch1 untouched in every state; warning2 to warning11 gate test2
	/// to test11 the same way.
	/// </summary>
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
	public bool warning11;
	public GameObject PopAudio;
	/// <summary>
	/// Together with director1 this forms the two-flag state read by OnGUI and every test; their
	/// starting values decide where in the cycle the first press begins.
	/// </summary>
	public bool director;
	public bool director1;

	/// <summary>
	/// switcheron is drawn whenever director equals director1, switcheroff whenever they differ.
	/// </summary>
	public GUIStyle switcheron;
	public GUIStyle switcheroff;

	public GameObject switch1;
	public GameObject switch2;
	public GameObject switch3;
	public GameObject switch4;
	public GameObject switch5;
	public GameObject switch6;
	public GameObject switch7;
	public GameObject switch8;
	public GameObject switch9;
	public GameObject switch9b;
	public GameObject switch9x;
	public GameObject switch9xa;
	public GameObject switch10;
	public GameObject switch10a;
	public GameObject switch11;
	public GameObject switch11a;

	public virtual void OnGUI(){



		// GUI BUTTONS FOR LANDSCAPE

		if(Screen.width>Screen.height){
			// MASTER SWITCH 
			if (director && director1) {
				
				// Same rectangle as in 13b's layout: x = width/1.087 − width/1.15 and y =
				// height/2.58 with a width/8 square; 1920x1080 gives a 240-pixel button at x ≈
				// 96.8, y ≈ 418.6.
				if (GUI.Button (new Rect (Screen.width/1.087f - Screen.width/1.15f, Screen.height / 2.58f,Screen.width/8,Screen.width/8), string.Empty, switcheron )) {
					// Clearing director1 before the calls moves the state to (true,false), so
					// every test takes its second branch; test1, for one, sets switch1's x scale
					// to 1.
					director1 = false;
					test1 ();
					test2 ();
					test3 ();
					test4 ();
					test5 ();
					test6 ();
					test7 ();
					test8 ();
					test9 ();
					test10 ();
					test11 ();
					StartCoroutine(popper ());
				}
			}
			else if(director && director1 ==false){
				
				if (GUI.Button (new Rect (Screen.width/1.087f - Screen.width/1.15f, Screen.height / 2.58f,Screen.width/8,Screen.width/8), string.Empty, switcheroff )) {
					// (true,false) → (false,false): the flags are equal again, so the tests take
					// their third branch, which repeats the pose of the first.
					director = false;
					test1 ();
					test2 ();
					test3 ();
					test4 ();
					test5 ();
					test6 ();
					test7 ();
					test8 ();
					test9 ();
					test10 ();
					test11 ();
					StartCoroutine(popper ());
				}
			}
			else if(director ==false && director1 ==false){
				if (GUI.Button (new Rect (Screen.width /1.087f - Screen.width /1.15f, Screen.height / 2.58f,Screen.width/8,Screen.width/8), string.Empty, switcheron )) {
					// (false,false) → (false,true): the tests take their fourth branch, which
					// repeats the pose of the second.
					director1 = true;
					test1 ();
					test2 ();
					test3 ();
					test4 ();
					test5 ();
					test6 ();
					test7 ();
					test8 ();
					test9 ();
					test10 ();
					test11 ();
					StartCoroutine(popper ());
				}
			}
			else if(director ==false && director1 && GUI.Button (new Rect (Screen.width /1.087f - Screen.width /1.15f, Screen.height / 2.58f,Screen.width/8,Screen.width/8), string.Empty, switcheroff )) {
					// GUI.Button sits inside the condition above, so it is only drawn in the
					// (false,true) state; setting director here closes the cycle at (true,true).
					director = true;
					test1 ();
					test2 ();
					test3 ();
					test4 ();
					test5 ();
					test6 ();
					test7 ();
					test8 ();
					test9 ();
					test10 ();
					test11 ();
					StartCoroutine(popper ());						
			}			
		}
		
		// GUI BUTTONS FOR PORTRAIT

		else if(Screen.width<Screen.height){
			// MASTER SWITCH 
			if (director && director1) {
				// Portrait repeats the landscape cycle step for step, only with a width/6 square;
				// 1080x1920 gives 180 pixels at x ≈ 54.4, y ≈ 744.2. A square screen matches
				// neither layout and draws no button.
				if (GUI.Button (new Rect (Screen.width /1.087f - Screen.width /1.15f, Screen.height / 2.58f,Screen.width/6,Screen.width /6), string.Empty, switcheron )) {
					director1 = false;
					test1 ();
					test2 ();
					test3 ();
					test4 ();
					test5 ();
					test6 ();
					test7 ();
					test8 ();
					test9 ();
					test10 ();
					test11 ();
					StartCoroutine(popper ());
				}
			}
			else if(director && director1 ==false){
				if (GUI.Button (new Rect (Screen.width/1.087f - Screen.width /1.15f, Screen.height / 2.58f,Screen.width /6,Screen.width /6), string.Empty, switcheroff )) {
					// Same step as in landscape: (true,false) → (false,false).
					director = false;
					test1 ();
					test2 ();
					test3 ();
					test4 ();
					test5 ();
					test6 ();
					test7 ();
					test8 ();
					test9 ();
					test10 ();
					test11 ();
					StartCoroutine(popper ());
				}
			}
			else if(director ==false && director1 ==false){
				if (GUI.Button (new Rect (Screen.width/1.087f - Screen.width/1.15f, Screen.height / 2.58f,Screen.width/6,Screen.width /6), string.Empty, switcheron )) {
					// Same step as in landscape: (false,false) → (false,true).
					director1 = true;
					test1 ();
					test2 ();
					test3 ();
					test4 ();
					test5 ();
					test6 ();
					test7 ();
					test8 ();
					test9 ();
					test10 ();
					test11 ();
					StartCoroutine(popper ());
				}
			}
			else if(director ==false && director1 && GUI.Button (new Rect (Screen.width /1.087f - Screen.width /1.15f, Screen.height / 2.58f,Screen.width/6,Screen.width /6), string.Empty, switcheroff )) {
				// Same step as in landscape: (false,true) → (true,true).
				director = true;
				test1 ();
				test2 ();
				test3 ();
				test4 ();
				test5 ();
				test6 ();
				test7 ();
				test8 ();
				test9 ();
				test10 ();
				test11 ();
				StartCoroutine(popper ());				
			}			
		}
	}
	
	
	/// <summary>
	/// Sets switch1's x scale to −1 when the flags are equal and to 1 when they differ, keeping y
	/// and z, so each press mirrors it once more; the four branches pair up because the first and
	/// third, and the second and fourth, write the same value.
	/// </summary>
	public virtual void test1(){
		if (director && director1 && warning1 == false) {
		
			Vector3 scale = switch1.transform.localScale; scale.x = -1;
			switch1.transform.localScale = scale;
		
		}
		else if (director && director1 ==false && warning1 == false) {
		
			Vector3 scale = switch1.transform.localScale; scale.x = 1;
			switch1.transform.localScale = scale;
		}
		
		else if (director == false && director1 ==false && warning1 == false) {
		
			Vector3 scale = switch1.transform.localScale; scale.x = -1;
			switch1.transform.localScale = scale;

		}
		else if (director == false && director1 && warning1 == false) {
		
			Vector3 scale = switch1.transform.localScale; scale.x = 1;
			switch1.transform.localScale = scale;
		}
	}

	/// <summary>
	/// Same rule as test1, applied to switch2.
	/// </summary>
	public virtual void test2(){
		if (director && director1 && warning2 == false) {
			
			Vector3 scale = switch2.transform.localScale; scale.x = -1;
			switch2.transform.localScale = scale;
			
		}
		else if (director && director1 ==false && warning2 == false) {
			
			Vector3 scale = switch2.transform.localScale; scale.x = 1;
			switch2.transform.localScale = scale;
		}
		
		else if (director == false && director1 ==false && warning2 == false) {
			
			Vector3 scale = switch2.transform.localScale; scale.x = -1;
			switch2.transform.localScale = scale;
			
		}
		else if (director == false && director1 && warning2 == false) {
			
			Vector3 scale = switch2.transform.localScale; scale.x = 1;
			switch2.transform.localScale = scale;
		}
	}
	
	/// <summary>
	/// Same rule as test1, applied to switch3.
	/// </summary>
	public virtual void test3(){
		if (director && director1 && warning3 == false) {
			
			Vector3 scale = switch3.transform.localScale; scale.x = -1;
			switch3.transform.localScale = scale;
			
		}
		else if (director && director1 ==false && warning3 == false) {
			
			Vector3 scale = switch3.transform.localScale; scale.x = 1;
			switch3.transform.localScale = scale;
		}
		
		else if (director == false && director1 ==false && warning3 == false) {
			
			Vector3 scale = switch3.transform.localScale; scale.x = -1;
			switch3.transform.localScale = scale;
			
		}
		else if (director == false && director1 && warning3 == false) {
			
			Vector3 scale = switch3.transform.localScale; scale.x = 1;
			switch3.transform.localScale = scale;
		}
	}
	/// <summary>
	/// Same rule as test1, applied to switch4; unlike test4 in 13b the sign is not reversed.
	/// </summary>
	public virtual void test4(){
		if (director && director1 && warning4 == false) {
			
			Vector3 scale = switch4.transform.localScale; scale.x = -1;
			switch4.transform.localScale = scale;
			
		}
		else if (director && director1 ==false && warning4 == false) {
			
			Vector3 scale = switch4.transform.localScale; scale.x = 1;
			switch4.transform.localScale = scale;
		}
		
		else if (director == false && director1 ==false && warning4 == false) {
			
			Vector3 scale = switch4.transform.localScale; scale.x = -1;
			switch4.transform.localScale = scale;
			
		}
		else if (director == false && director1 && warning4 == false) {
			
			Vector3 scale = switch4.transform.localScale; scale.x = 1;
			switch4.transform.localScale = scale;
		}
	}
	/// <summary>
	/// Like test1 but with magnitude 0.9071131 instead of 1: equal flags give −0.9071131, differing
	/// flags give 0.9071131.
	/// </summary>
	public virtual void test5(){
		if (director && director1 && warning5 == false) {
			
			Vector3 scale = switch5.transform.localScale; scale.x = -0.9071131f;
			switch5.transform.localScale = scale;
			
		}
		else if (director && director1 ==false && warning5 == false) {
			
			Vector3 scale = switch5.transform.localScale; scale.x = 0.9071131f;
			switch5.transform.localScale = scale;
		}
		
		else if (director == false && director1 ==false && warning5 == false) {
			
			Vector3 scale = switch5.transform.localScale; scale.x = -0.9071131f;
			switch5.transform.localScale = scale;
			
		}
		else if (director == false && director1 && warning5 == false) {
			
			Vector3 scale = switch5.transform.localScale; scale.x = 0.9071131f;
			switch5.transform.localScale = scale;
		}
	}
	
	/// <summary>
	/// Same rule as test1, applied to switch6.
	/// </summary>
	public virtual void test6(){
		if (director && director1 && warning6 == false) {
			
			Vector3 scale = switch6.transform.localScale; scale.x = -1;
			switch6.transform.localScale = scale;
			
		}
		else if (director && director1 ==false && warning6 == false) {
			
			Vector3 scale = switch6.transform.localScale; scale.x = 1;
			switch6.transform.localScale = scale;
		}
		
		else if (director == false && director1 ==false && warning6 == false) {
			
			Vector3 scale = switch6.transform.localScale; scale.x = -1;
			switch6.transform.localScale = scale;
			
		}
		else if (director == false && director1 && warning6 == false) {
			
			Vector3 scale = switch6.transform.localScale; scale.x = 1;
			switch6.transform.localScale = scale;
		}
	}

	
	/// <summary>
	/// Same rule as test1, applied to switch7.
	/// </summary>
	public virtual void test7(){
		if (director && director1 && warning7 == false) {
			
			Vector3 scale = switch7.transform.localScale; scale.x = -1;
			switch7.transform.localScale = scale;
			
		}
		else if (director && director1 ==false && warning7 == false) {
			
			Vector3 scale = switch7.transform.localScale; scale.x = 1;
			switch7.transform.localScale = scale;
		}
		
		else if (director == false && director1 ==false && warning7 == false) {
			
			Vector3 scale = switch7.transform.localScale; scale.x = -1;
			switch7.transform.localScale = scale;
			
		}
		else if (director == false && director1 && warning7 == false) {
			
			Vector3 scale = switch7.transform.localScale; scale.x = 1;
			switch7.transform.localScale = scale;
		}
	}
	/// <summary>
	/// Same 0.9071131 magnitude and signs as test5, applied to switch8.
	/// </summary>
	public virtual void test8(){
		if (director && director1 && warning8 == false) {
			
			Vector3 scale = switch8.transform.localScale; scale.x = -0.9071131f;
			switch8.transform.localScale = scale;
			
		}
		else if (director && director1 ==false && warning8 == false) {
			
			Vector3 scale = switch8.transform.localScale; scale.x = 0.9071131f;
			switch8.transform.localScale = scale;
		}
		
		else if (director == false && director1 ==false && warning8 == false) {
			
			Vector3 scale = switch8.transform.localScale; scale.x = -0.9071131f;
			switch8.transform.localScale = scale;
			
		}
		else if (director == false && director1 && warning8 == false) {
			
			Vector3 scale = switch8.transform.localScale; scale.x = 0.9071131f;
			switch8.transform.localScale = scale;
		}
	}
	
	/// <summary>
	/// Equal flags turn switch9 and switch9xa off and switch9b and switch9x on; differing flags do
	/// the reverse, so each of the pairs switch9/switch9b and switch9x/switch9xa has exactly one
	/// active member after a call when warning9 is false.
	/// </summary>
	public virtual void test9(){
		if (director && director1 && warning9 == false) {
			switch9.SetActiveRecursively (false);
			switch9b.SetActiveRecursively (true);
			switch9x.SetActiveRecursively (true);
			switch9xa.SetActiveRecursively (false);
			
		}
		else if (director && director1 ==false && warning9 == false) {
			switch9.SetActiveRecursively (true);
			switch9b.SetActiveRecursively (false);
			switch9x.SetActiveRecursively (false);
			switch9xa.SetActiveRecursively (true);
		}	
		else if (director == false && director1 ==false && warning9 == false) {
			switch9.SetActiveRecursively (false);
			switch9b.SetActiveRecursively (true);
			switch9x.SetActiveRecursively (true);
			switch9xa.SetActiveRecursively (false);
			
		}
		else if (director == false && director1 && warning9 == false) {
			switch9.SetActiveRecursively (true);
			switch9b.SetActiveRecursively (false);
			switch9x.SetActiveRecursively (false);
			switch9xa.SetActiveRecursively (true);
		}
	}
	

	/// <summary>
	/// Equal flags activate switch10 with its children and hide switch10a; differing flags do the
	/// opposite.
	/// </summary>
	public virtual void test10()
	{
		
		if (director && director1 && warning10 == false) {
			switch10.SetActiveRecursively (true);
			switch10a.SetActiveRecursively (false);
			
			
		}
		else if (director && director1 == false && warning10 == false) {
			switch10.SetActiveRecursively (false);
			switch10a.SetActiveRecursively (true);
		}
		else if (director == false && director1 == false && warning10 == false) {
			switch10.SetActiveRecursively (true);
			switch10a.SetActiveRecursively (false);
			
			
		}
		else if (director == false && director1 && warning10 == false) {
			switch10.SetActiveRecursively (false);
			switch10a.SetActiveRecursively (true);
		}
	}
	/// <summary>
	/// Same pairing as test10, applied to switch11 and switch11a.
	/// </summary>
	public virtual void test11()
	{
		
		if (director && director1 && warning11 == false) {
			
			switch11.SetActiveRecursively (true);
			switch11a.SetActiveRecursively (false);
			
			
		}
		else if (director && director1 == false && warning11 == false) {
			
			switch11.SetActiveRecursively (false);
			switch11a.SetActiveRecursively (true);
		}
		else if (director == false && director1 == false && warning11 == false) {
			switch11.SetActiveRecursively (true);
			switch11a.SetActiveRecursively (false);
			
			
		}
		else if (director == false && director1 && warning11 == false) {
			
			switch11.SetActiveRecursively (false);
			switch11a.SetActiveRecursively (true);
		}
	}

	/// <summary>
	/// Enables PopAudio's audio component for one second; presses under a second apart start
	/// overlapping coroutines, so presses at 0 s and 0.5 s disable it at 1 s and again at 1.5 s.
	/// </summary>
	public virtual IEnumerator popper()
	{
		PopAudio.audio.enabled = true;
		

		yield return new WaitForSeconds (1);
		PopAudio.audio.enabled = false;
	}
}
