/*
 * Draws one square on-screen button. Each press steps two shared flags, director and director1,
 * through a fixed four-state cycle: (true,true) to (true,false) to (false,false) to (false,true)
 * and back, with one flag changing per press. It then calls test1 to test17 in order, so each sets
 * its own group of scene objects to match the new state, and starts popper to switch an audio
 * component on for one second. The flags must change before the test calls, because every test
 * method reads them to pick its branch. A warning flag that is true freezes its own group.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable()]
public class uberswitch16b : MonoBehaviour {
	/// <summary>
	/// Unity runs this during its GUI passes, possibly several times per frame. GUI.Button returns
	/// true only on the pass that handles the click, so one press advances the cycle once. The
	/// else-if chain draws exactly one of the four state branches per pass, chosen by the current
	/// director and director1 values.
	/// </summary>
	public virtual void OnGUI() {
		// Landscape: the button side is Screen.width/8. Position x is Screen.width/1.087 minus
		// Screen.width/1.15, about 5% of the width. On a 1920x1080 screen that is 1766.3 - 1669.6
		// ≈ 96.8 px, with y = 1080/2.58 ≈ 418.6 px and a side of 240 px.
		if(Screen.width>Screen.height) {
			// State (true,true) shows the switcheron style; a press clears director1, which moves
			// the cycle to (true,false).
			if(director&&director1){ 
				if (GUI.Button (new Rect(Screen.width/1.087f-Screen.width/1.15f,Screen.height/2.58f,Screen.width/8,Screen.width/8), "", switcheron)){
			// The flag changes before test1 to test17 run because each of them branches on the new
			// values; with the change after the calls, the objects would stay one step behind the
			// button.
			director1=false;
		  	this.test1 ();
		this.test2 ();
		this.test3 ();
		this.test4 ();
		this.test5 ();
		this.test6 ();
		this.test7 ();
		this.test8 ();
		this.test9 ();
		this.test10 ();
		this.test11 ();
		this.test12 ();
		this.test13 ();
		this.test14 ();
		this.test15 ();
		this.test16 ();
		this.test17 ();
	 		// A new popper coroutine starts on each press, only after all seventeen groups have
	 		// been updated.
	 		StartCoroutine(popper());
				}
			}
			else if(director&&director1==false){
				if (GUI.Button (new Rect(Screen.width/1.087f-Screen.width/1.15f,Screen.height/2.58f,Screen.width/8,Screen.width/8), "", switcheroff)){
			director=false;
		  	this.test1 ();
		this.test2 ();
		this.test3 ();
		this.test4 ();
		this.test5 ();
		this.test6 ();
		this.test7 ();
		this.test8 ();
		this.test9 ();
		this.test10 ();
		this.test11();
		this.test12 ();
		this.test13 ();
		this.test14 ();
		this.test15 ();
		this.test16 ();
		this.test17 ();
	 		StartCoroutine(popper());
				}
			}
			else if(director==false&&director1==false){
				if (GUI.Button (new Rect(Screen.width/1.087f-Screen.width/1.15f,Screen.height/2.58f,Screen.width/8,Screen.width/8), "", switcheron)){
			director1=true;
					this.test1 ();
		this.test2 ();
		this.test3 ();
		this.test4 ();
		this.test5 ();
		this.test6 ();
		this.test7 ();
		this.test8();
		this.test9 ();
		this.test10 ();
		this.test11();
		this.test12 ();
		this.test13 ();
		this.test14 ();
		this.test15 ();
		this.test16 ();
		this.test17 ();
	 		StartCoroutine(popper());
				}
			}
			else if(director==false&&director1){ if (GUI.Button (new Rect(Screen.width/1.087f-Screen.width/1.15f,Screen.height/2.58f,Screen.width/8,Screen.width/8), "", switcheroff)){
			director=true;
					this.test1 ();
					this.test2 ();
					this.test3 ();
					this.test4 ();
					this.test5 ();
					this.test6 ();
					this.test7 ();
					this.test8();
					this.test9 ();
					this.test10 ();
					this.test11();
					this.test12 ();
					this.test13 ();
					this.test14 ();
					this.test15 ();
					this.test16 ();
					this.test17 ();
					 		StartCoroutine(popper());
				}
			}
		}
		else if(Screen.width<Screen.height){
    if(director&&director1){ 
				if (GUI.Button (new Rect(Screen.width/1.087f-Screen.width/1.15f,Screen.height/2.58f,Screen.width/6,Screen.width/6), "", switcheron)){
			director1=false;
					this.test1 ();
		this.test2 ();
		this.test3 ();
		this.test4 ();
		this.test5 ();
		this.test6 ();
		this.test7 ();
		this.test8 ();
		this.test9 ();
		this.test10 ();
		this.test11 ();
		this.test12 ();
		this.test13 ();
		this.test14 ();
		this.test15 ();
		this.test16 ();
		this.test17 ();
	 		StartCoroutine(popper());
				}
			}
			else if(director&&director1==false){
				if (GUI.Button (new Rect(Screen.width/1.087f-Screen.width/1.15f,Screen.height/2.58f,Screen.width/6,Screen.width/6), "", switcheroff)){
			director=false;
		  	this.test1 ();
		this.test2 ();
		this.test3 ();
		this.test4 ();
		this.test5 ();
		this.test6 ();
		this.test7 ();
		this.test8 ();
		this.test9 ();
		this.test10 ();
		this.test11 ();
		this.test12 ();
		this.test13 ();
		this.test14 ();
		this.test15 ();
		this.test16 ();
		this.test17 ();
	 		StartCoroutine(popper());
				}
			}
			else if(director==false&&director1==false){
				if (GUI.Button (new Rect(Screen.width/1.087f-Screen.width/1.15f,Screen.height/2.58f,Screen.width/6,Screen.width/6), "", switcheron)){
			director1=true;
		  	this.test1 ();
		this.test2 ();
		this.test3 ();
		this.test4 ();
		this.test5 ();
		this.test6 ();
		this.test7 ();
		this.test8 ();
		this.test9 ();
		this.test10 ();
		this.test11 ();
		this.test12 ();
		this.test13 ();
		this.test14 ();
		this.test15 ();
		this.test16 ();
		this.test17 ();
	 		StartCoroutine(popper());
				}
			}
			else if(director==false&&director1){ if (GUI.Button (new Rect(Screen.width/1.087f-Screen.width/1.15f,Screen.height/2.58f,Screen.width/6,Screen.width/6), "", switcheroff)){
			director=true;
					this.test1 ();
					this.test2 ();
					this.test3 ();
					this.test4 ();
					this.test5 ();
					this.test6 ();
					this.test7 ();
					this.test8 ();
					this.test9 ();
					this.test10 ();
					this.test11 ();
					this.test12 ();
					this.test13 ();
					this.test14 ();
					this.test15 ();
					this.test16 ();
					this.test17 ();
					 		StartCoroutine(popper());
				}
			}
		}
	}
		/// <summary>
		/// Group a is the only group with three objects, and each state leaves exactly one of them
		/// active: a2 in (true,true) and (false,false), a1 in (true,false), a3 in (false,true). So
		/// a2 shows on every other press, while a1 and a3 take turns in between. When warning1 is
		/// true no branch matches, and the objects keep their current state until a later press
		/// made with warning1 false.
		/// </summary>
		public virtual void test1(){
						if (director&&director1&&warning1==false){
				switch_a1.SetActiveRecursively(false);
				switch_a2.SetActiveRecursively(true);
				switch_a3.SetActiveRecursively(false);
			}
			else if(director&&director1==false&&warning1==false){
				switch_a1.SetActiveRecursively(true);
				switch_a2.SetActiveRecursively(false);
				switch_a3.SetActiveRecursively(false);
			}
			else if(director==false&&director1==false&&warning1==false){
				switch_a1.SetActiveRecursively(false);
				switch_a2.SetActiveRecursively(true);
				switch_a3.SetActiveRecursively(false);
			}
			else if(director==false&&director1&&warning1==false){
				switch_a1.SetActiveRecursively(false);
				switch_a2.SetActiveRecursively(false);
				switch_a3.SetActiveRecursively(true);
			}
		}
		/// <summary>
		/// Two-object groups b, c, g, h and k to q all follow this pattern. The first object is
		/// active and the second inactive when both flags are equal, and the reverse when they
		/// differ, so the pair swaps on every press. SetActiveRecursively applies each change to
		/// the object's children as well.
		/// </summary>
		public virtual void test2(){
						if (director&&director1&&warning2==false){
				switch_b1.SetActiveRecursively(true);
				switch_b2.SetActiveRecursively(false);
			}
			else if(director&&director1==false&&warning2==false){
				switch_b1.SetActiveRecursively(false);
				switch_b2.SetActiveRecursively(true);
			}
			else if(director==false&&director1==false&&warning2==false){
				switch_b1.SetActiveRecursively(true);
				switch_b2.SetActiveRecursively(false);
			}
			else if(director==false&&director1&&warning2==false){
				switch_b1.SetActiveRecursively(false);
				switch_b2.SetActiveRecursively(true);
			}
		}
		public virtual void test3(){
						if (director&&director1&&warning3==false){
				switch_c1.SetActiveRecursively(true);
				switch_c2.SetActiveRecursively(false);
			}
			else if(director&&director1==false&&warning3==false){
				switch_c1.SetActiveRecursively(false);
				switch_c2.SetActiveRecursively(true);
			}
			else if(director==false&&director1==false&&warning3==false){
				switch_c1.SetActiveRecursively(true);
				switch_c2.SetActiveRecursively(false);
			}
			else if(director==false&&director1&&warning3==false){
				switch_c1.SetActiveRecursively(false);
				switch_c2.SetActiveRecursively(true);
			}
		}
		/// <summary>
		/// Groups d, e, f, i and j mirror one object instead of swapping two. Local scale x becomes
		/// -1 when both flags are equal and 1 when they differ, so the object flips on every press.
		/// The scale is copied out, edited and written back because Vector3 is a value type. y and
		/// z keep their values, but any other x size is replaced by a unit value, so x = 2 becomes
		/// -1 or 1.
		/// </summary>
		public virtual void test4(){
						if (director&&director1&&warning4==false){
				Vector3 Scale = switch_d.transform.localScale;
				Scale.x = -1;
				switch_d.transform.localScale = Scale;
			}
			else if(director&&director1==false&&warning4==false){
				Vector3 Scale2 = switch_d.transform.localScale;
				Scale2.x = 1;
				switch_d.transform.localScale = Scale2;
			}
			else if(director==false&&director1==false&&warning4==false){
				Vector3 Scale3 = switch_d.transform.localScale;
				Scale3.x = -1;
				switch_d.transform.localScale = Scale3;
			}
			else if(director==false&&director1&&warning4==false){
				Vector3 Scale4 = switch_d.transform.localScale;
				Scale4.x = 1;
				switch_d.transform.localScale = Scale4;
			}
		}
		public virtual void test5(){
						if (director&&director1&&warning5==false){
				Vector3 Scale5 = switch_e.transform.localScale;
				Scale5.x = -1;
				switch_e.transform.localScale = Scale5;
			}
			else if(director&&director1==false&&warning5==false){
				Vector3 Scale6 = switch_e.transform.localScale;
				Scale6.x = 1;
				switch_e.transform.localScale = Scale6;
			}
			else if(director==false&&director1==false&&warning5==false){
				Vector3 Scale7 = switch_e.transform.localScale;
				Scale7.x = -1;
				switch_e.transform.localScale = Scale7;
			}
			else if(director==false&&director1&&warning5==false){
				Vector3 Scale8 = switch_e.transform.localScale;
				Scale8.x = 1;
				switch_e.transform.localScale = Scale8;
			}
		}
		public virtual void test6(){
						if (director&&director1&&warning6==false){
				Vector3 Scale9 = switch_f.transform.localScale;
				Scale9.x = -1;
				switch_f.transform.localScale = Scale9;
			}
			else if(director&&director1==false&&warning6==false){
				Vector3 Scale10 = switch_f.transform.localScale;
				Scale10.x = 1;
				switch_f.transform.localScale = Scale10;
			}
			else if(director==false&&director1==false&&warning6==false){
				Vector3 Scale11 = switch_f.transform.localScale;
				Scale11.x = -1;
				switch_f.transform.localScale = Scale11;
			}
			else if(director==false&&director1&&warning6==false){
				Vector3 Scale12 = switch_f.transform.localScale;
				Scale12.x = 1;
				switch_f.transform.localScale = Scale12;
			}
		}
		public virtual void test7(){
				if (director&&director1&&warning7==false){
				switch_g1.SetActiveRecursively(true);
				switch_g2.SetActiveRecursively(false);
			}
			else if(director&&director1==false&&warning7==false){
				switch_g1.SetActiveRecursively(false);
				switch_g2.SetActiveRecursively(true);
			}
			else if(director==false&&director1==false&&warning7==false){
				switch_g1.SetActiveRecursively(true);
				switch_g2.SetActiveRecursively(false);
			}
			else if(director==false&&director1&&warning7==false){
				switch_g1.SetActiveRecursively(false);
				switch_g2.SetActiveRecursively(true);
			}
		}
		public virtual void test8(){
						if (director&&director1&&warning8==false){
				switch_h1.SetActiveRecursively(true);
				switch_h2.SetActiveRecursively(false);
			}
			else if(director&&director1==false&&warning8==false){
				switch_h1.SetActiveRecursively(false);
				switch_h2.SetActiveRecursively(true);
			}
			else if(director==false&&director1==false&&warning8==false){
				switch_h1.SetActiveRecursively(true);
				switch_h2.SetActiveRecursively(false);
			}
			else if(director==false&&director1&&warning8==false){
				switch_h1.SetActiveRecursively(false);
				switch_h2.SetActiveRecursively(true);
			}
		}
		public virtual void test9(){
						if (director&&director1&&warning9==false){
				Vector3 Scale13 = switch_i.transform.localScale;
				Scale13.x = -1;
				switch_i.transform.localScale = Scale13;
			}
			else if(director&&director1==false&&warning9==false){
				Vector3 Scale14 = switch_i.transform.localScale;
				Scale14.x = 1;
				switch_i.transform.localScale = Scale14;
			}
			else if(director==false&&director1==false&&warning9==false){
				Vector3 Scale15 = switch_i.transform.localScale;
				Scale15.x = -1;
				switch_i.transform.localScale = Scale15;
			}
			else if(director==false&&director1&&warning9==false){
				Vector3 Scale16 = switch_i.transform.localScale;
				Scale16.x = 1;
				switch_i.transform.localScale = Scale16;
			}
		}
		public virtual void test10(){
						if (director&&director1&&warning10==false){
				Vector3 Scale17 = switch_j.transform.localScale;
				Scale17.x = -1;
				switch_j.transform.localScale = Scale17;
			}
			else if(director&&director1==false&&warning10==false){
				Vector3 Scale18 = switch_j.transform.localScale;
				Scale18.x = 1;
				switch_j.transform.localScale = Scale18;
			}
			else if(director==false&&director1==false&&warning10==false){
				Vector3 Scale19 = switch_j.transform.localScale;
				Scale19.x = -1;
				switch_j.transform.localScale = Scale19;
			}
			else if(director==false&&director1&&warning10==false){
				Vector3 Scale20 = switch_j.transform.localScale;
				Scale20.x = 1;
				switch_j.transform.localScale = Scale20;
			}
		}
		public virtual void test11(){
						if (director&&director1&&warning11==false){
				switch_k1.SetActiveRecursively(true);
				switch_k2.SetActiveRecursively(false);
			}
			else if(director&&director1==false&&warning11==false){
				switch_k1.SetActiveRecursively(false);
				switch_k2.SetActiveRecursively(true);
			}
			else if(director==false&&director1==false&&warning11==false){
				switch_k1.SetActiveRecursively(true);
				switch_k2.SetActiveRecursively(false);
			}
			else if(director==false&&director1&&warning11==false){
				switch_k1.SetActiveRecursively(false);
				switch_k2.SetActiveRecursively(true);
			}
		}
		public virtual void test12(){
						if (director&&director1&&warning12==false){
				switch_l1.SetActiveRecursively(true);
				switch_l2.SetActiveRecursively(false);
			}
			else if(director&&director1==false&&warning12==false){
				switch_l1.SetActiveRecursively(false);
				switch_l2.SetActiveRecursively(true);
			}
			else if(director==false&&director1==false&&warning12==false){
				switch_l1.SetActiveRecursively(true);
				switch_l2.SetActiveRecursively(false);
			}
			else if(director==false&&director1&&warning12==false){
				switch_l1.SetActiveRecursively(false);
				switch_l2.SetActiveRecursively(true);
			}
		}
		public virtual void test13(){
						if (director&&director1&&warning13==false){
				switch_m1.SetActiveRecursively(true);
				switch_m2.SetActiveRecursively(false);
			}
			else if(director&&director1==false&&warning13==false){
				switch_m1.SetActiveRecursively(false);
				switch_m2.SetActiveRecursively(true);
			}
			else if(director==false&&director1==false&&warning13==false){
				switch_m1.SetActiveRecursively(true);
				switch_m2.SetActiveRecursively(false);
			}
			else if(director==false&&director1&&warning13==false){
				switch_m1.SetActiveRecursively(false);
				switch_m2.SetActiveRecursively(true);
			}
		}
		public virtual void test14(){
						if (director&&director1&&warning14==false){
				switch_n1.SetActiveRecursively(true);
				switch_n2.SetActiveRecursively(false);
			}
			else if(director&&director1==false&&warning14==false){
				switch_n1.SetActiveRecursively(false);
				switch_n2.SetActiveRecursively(true);
			}
			else if(director==false&&director1==false&&warning14==false){
				switch_n1.SetActiveRecursively(true);
				switch_n2.SetActiveRecursively(false);
			}
			else if(director==false&&director1&&warning14==false){
				switch_n1.SetActiveRecursively(false);
				switch_n2.SetActiveRecursively(true);
			}
		} 
		public virtual void test15(){
						if (director&&director1&&warning15==false){
				switch_o1.SetActiveRecursively(true);
				switch_o2.SetActiveRecursively(false);
			}
			else if(director&&director1==false&&warning15==false){
				switch_o1.SetActiveRecursively(false);
				switch_o2.SetActiveRecursively(true);
			}
			else if(director==false&&director1==false&&warning15==false){
				switch_o1.SetActiveRecursively(true);
				switch_o2.SetActiveRecursively(false);
			}
			else if(director==false&&director1&&warning15==false){
				switch_o1.SetActiveRecursively(false);
				switch_o2.SetActiveRecursively(true);
			}
		}
		public virtual void test16(){
						if (director&&director1&&warning16==false){
				switch_p1.SetActiveRecursively(true);
				switch_p2.SetActiveRecursively(false);
			}
			else if(director&&director1==false&&warning16==false){
				switch_p1.SetActiveRecursively(false);
				switch_p2.SetActiveRecursively(true);
			}
			else if(director==false&&director1==false&&warning16==false){
				switch_p1.SetActiveRecursively(true);
				switch_p2.SetActiveRecursively(false);
			}
			else if(director==false&&director1&&warning16==false){
				switch_p1.SetActiveRecursively(false);
				switch_p2.SetActiveRecursively(true);
			}
		}
		public virtual void test17(){
						if (director&&director1&&warning17==false){
				switch_q1.SetActiveRecursively(true);
				switch_q2.SetActiveRecursively(false);
			}
			else if(director&&director1==false&&warning17==false){
				switch_q1.SetActiveRecursively(false);
				switch_q2.SetActiveRecursively(true);
			}
			else if(director==false&&director1==false&&warning17==false){
				switch_q1.SetActiveRecursively(true);
				switch_q2.SetActiveRecursively(false);
			}
			else if(director==false&&director1&&warning17==false){
				switch_q1.SetActiveRecursively(false);
				switch_q2.SetActiveRecursively(true);
			}
		}
		/// <summary>
		/// Turns on the component reached through PopAudio's audio property, waits one second of
		/// scaled game time, then turns it off again. It only toggles the component's enabled flag
		/// and never calls Play.
		/// </summary>
		public virtual IEnumerator popper() {
		PopAudio.audio.enabled = true;
		yield return new WaitForSeconds(1);
		PopAudio.audio.enabled = false;
	}
	public virtual void Main() 
	{
	}

	/// <summary>
	/// Per-group lock: while warningN is true, testN matches none of its branches, so group N keeps
	/// its current state when the button is pressed. The button and the two flags still advance.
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
	public bool warning12;
	public bool warning13;
	public bool warning14;
	public bool warning15;
	public bool warning16;
	public bool warning17;
	/// <summary>
	/// Must carry the component read through its audio property, which popper switches on and off.
	/// </summary>
	public GameObject PopAudio;

	/// <summary>
	/// Together with director1, this records which of the four steps the switch is at. Both are
	/// public serialized fields, so their starting values come from the scene, or false by default.
	/// </summary>
	public bool director;
	/// <summary>
	/// Changes on a press made from either equal state, (true,true) or (false,false), while
	/// director changes on a press made from either unequal state.
	/// </summary>
	public bool director1;
	
	/// <summary>
	/// switcheron draws the button while both flags are equal, and switcheroff while they differ.
	/// The button has an empty label, so these styles alone give it its look.
	/// </summary>
	public GUIStyle switcheron;
	public GUIStyle switcheroff;

	/// <summary>
	/// test1 leaves exactly one of a1, a2 and a3 active on each press.
	/// </summary>
	public GameObject switch_a1;
	public GameObject switch_a2;
	public GameObject switch_a3;
	public GameObject switch_b1;
	public GameObject switch_b2;
	public GameObject switch_c1;
	public GameObject switch_c2;
	/// <summary>
	/// test4, test5 and test6 mirror switch_d, switch_e and switch_f through their local scale x,
	/// and test9 and test10 do the same for switch_i and switch_j.
	/// </summary>
	public GameObject switch_d;
	public GameObject switch_e;
	public GameObject switch_f;
	public GameObject switch_g1;
	public GameObject switch_g2;
	public GameObject switch_h1;
	public GameObject switch_h2;
	public GameObject switch_i;
	public GameObject switch_j;
	public GameObject switch_k1;
	public GameObject switch_k2;
	public GameObject switch_l1;
	public GameObject switch_l2;
	public GameObject switch_m1;
	public GameObject switch_m2;
	public GameObject switch_n1;
	public GameObject switch_n2;
	public GameObject switch_o1;
	public GameObject switch_o2;
	public GameObject switch_p1;
	public GameObject switch_p2;
	public GameObject switch_q1;
	public GameObject switch_q2;
}
