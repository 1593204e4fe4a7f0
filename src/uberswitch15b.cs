/*
 * Draws a toggle button that steps two shared flags, director and director1, through a four-state
 * cycle. After each step it reapplies the matching pose to twelve groups of assigned objects, then
 * pulses an audio object. The cycle runs (true,true) → (true,false) → (false,false) → (false,true)
 * → (true,true), changing one flag per click, so four clicks bring it back to the start. OnGUI
 * changes the flag before calling test1 to test12 as plain methods, so every group reads the state
 * just entered and updates within the same click. Groups 1 to 11 separate only two phases and so
 * swap on every click, while group 12 shows a different set of objects in each of the four states.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
	public class uberswitch15b : MonoBehaviour {	
	/// <summary>
	/// When warningN is true, every branch of testN fails its check, so that group's scale or
	/// active state stays frozen while the flags keep cycling. It can then be out of step with the
	/// other groups once the warning is cleared.
	/// </summary>
	public bool						warning1					;
	public bool						warning2					;
	public bool						warning3					;
	public bool						warning4					;
	public bool						warning5					;
	public bool						warning6					;
	public bool						warning7					;
	public bool						warning8					;
	public bool						warning9					;
	public bool						warning10					;
	public bool						warning11					;
	public bool						warning12					;
		public GameObject			PopAudio					;
		/// <summary>
		/// director and director1 together encode the cycle state, and each click changes only one
		/// of them. Both default to false, so unless set otherwise the first button drawn is the
		/// shifted switcheron one for (false,false).
		/// </summary>
		public bool					director					;
		public bool					director1					;
		public GUIStyle				switcheron					;
		public GUIStyle				switcheroff					;		
		/// <summary>
		/// switch_a to switch_d have their local X scale set. The e to l groups are turned on and
		/// off with SetActiveRecursively, which sets the active state of an object and all its
		/// children. Every object a test touches is read whenever its warning is false, so it must
		/// be assigned.
		/// </summary>
		public GameObject			switch_a					;			
		public GameObject			switch_b					;
		public GameObject			switch_c					;
		public GameObject			switch_d					;
		public GameObject			switch_e1					;
		public GameObject			switch_e2					;
		public GameObject			switch_f1					;
		public GameObject			switch_f2					;
		public GameObject			switch_g1					;
		public GameObject			switch_g2					;
		public GameObject			switch_h1					;
		public GameObject			switch_h2					;
		public GameObject			switch_i1					;
		public GameObject			switch_i2					;
		public GameObject			switch_j1					;
		public GameObject			switch_j2					;
		public GameObject			switch_j3					;
		public GameObject			switch_k1					;
		public GameObject			switch_k2					;
		public GameObject			switch_k3					;
		public GameObject			switch_l1					;
		public GameObject			switch_l2					;
		public GameObject			switch_l3					;
		public GameObject			switch_l4					;
		/// <summary>
		/// Each flag pair matches one of the four button branches, and a square screen matches
		/// none. The two director-true states place the button at W / 1.087 - W / 8, since the W /
		/// 1.15f terms cancel. The director-false states shift it left by 7 * W / 80 / 5 in integer
		/// math: at width 1920, 13440 / 80 = 168 and 168 / 5 = 33, so the button sits 33 px further
		/// left. The position therefore shows which half of the cycle is active.
		/// </summary>
		public virtual void OnGUI ()
		{
		if (Screen.width > Screen.height) {
			// In (true,true) the button uses the on style, and a click clears director1, moving to
			// (true,false).
			if (director && director1) {
				
				if (GUI.Button (
						new Rect (
								-Screen.width / 8 + Screen.width / 1.15f + Screen.width / 1.087f - Screen.width / 1.15f,
								Screen.height / 2.58f , 
								Screen.width / 8, 
								Screen.width / 8), 
						string.Empty, 
						switcheron)) {
					director1 = false;
					// Calling the tests after the flag change is what lets each one pick the
					// branch for the new state. Calling them before it would apply the pose of the
					// state being left.
					test1();
					test2();
					test3();
					test4();
					test5();
					test6();
					test7();
					test8();
					test9();
					test10();
					test11();
					test12();
				StartCoroutine(popper());
				}
			} else if (director && director1 != true) {
				if (GUI.Button (
						new Rect (
								-Screen.width / 8 + Screen.width / 1.15f + Screen.width / 1.087f - Screen.width / 1.15f,
								Screen.height / 2.58f, 
								Screen.width / 8, 
								Screen.width / 8), 
						string.Empty, 
						switcheroff)) {
					director = false;
					test1();
					test2();
					test3();
					test4();
					test5();
					test6();
					test7();
					test8();
					test9();
					test10();
					test11();
					test12();
				StartCoroutine(popper());
				}
			} else if (director != true && director1 != true) {
				if (GUI.Button (
						new Rect (
								-Screen.width / 8 - 7 * Screen.width / 80 / 5 + Screen.width / 1.15f + Screen.width / 1.087f - Screen.width / 1.15f,
								Screen.height / 2.58f, 
								Screen.width / 8, 
								Screen.width / 8), 
						string.Empty, 
						switcheron)) {
					director1 = true;
					test1();
					test2();
					test3();
					test4();
					test5();
					test6();
					test7();
					test8();
					test9();
					test10();
					test11();
					test12();
				StartCoroutine(popper());
				}
			} else if (director != true && director1) {
				if (GUI.Button (
						new Rect (
								-Screen.width / 8 - 7 * Screen.width / 80 / 5 + Screen.width / 1.15f + Screen.width / 1.087f - Screen.width / 1.15f,
								Screen.height / 2.58f, 
								Screen.width / 8, 
								Screen.width / 8), 
						string.Empty, 
						switcheroff)) {
					director = true;
					test1();
					test2();
					test3();
					test4();
					test5();
					test6();
					test7();
					test8();
					test9();
					test10();
					test11();
					test12();
					StartCoroutine(popper());
				}
			}

		} else if (Screen.width < Screen.height) {
				if (director && director1) {
				if (GUI.Button (
						new Rect (
								-Screen.width / 6 + Screen.width / 1.15f + Screen.width / 1.087f - Screen.width / 1.15f,
								Screen.height / 2.58f , 
								Screen.width / 6, 
								Screen.width / 6), 
						string.Empty, 
						switcheron)) {
					director1 = false;
					test1();
					test2();
					test3();
					test4();
					test5();
					test6();
					test7();
					test8();
					test9();
					test10();
					test11();
					test12();
					StartCoroutine(popper());
				}
			} else if (director && director1 != true) {
				if (GUI.Button (
						new Rect (
								-Screen.width / 6 + Screen.width / 1.15f + Screen.width / 1.087f - Screen.width / 1.15f,
								Screen.height / 2.58f, 
								Screen.width / 6, 
								Screen.width / 6), 
						string.Empty, 
						switcheroff)) {
					director = false;
					test1();
					test2();
					test3();
					test4();
					test5();
					test6();
					test7();
					test8();
					test9();
					test10();
					test11();
					test12();
				StartCoroutine(popper());
				}
			} else if (director != true && director1 != true) {
				if (GUI.Button (
						new Rect (
								-Screen.width / 6 - 10 * Screen.width / 220 / 5 + Screen.width / 1.15f + Screen.width / 1.087f - Screen.width / 1.15f,
								Screen.height / 2.58f, 
								Screen.width / 6, 
								Screen.width / 6), 
						string.Empty, 
						switcheron)) {
					director1 = true;
					test1();
					test2();
					test3();
					test4();
					test5();
					test6();
					test7();
					test8();
					test9();
					test10();
					test11();
					test12();
				StartCoroutine(popper());
				}
			} else if (director != true && director1) {
				if (GUI.Button (
						new Rect (
								-Screen.width / 6 - 10 * Screen.width / 220 / 5 + Screen.width / 1.15f + Screen.width / 1.087f - Screen.width / 1.15f,
								Screen.height / 2.58f, 
								Screen.width / 6, 
								Screen.width / 6), 
						string.Empty, 
						switcheroff)) {
					director = true;
					test1();
					test2();
					test3();
					test4();
					test5();
					test6();
					test7();
					test8();
					test9();
					test10();
					test11();
					test12();
				StartCoroutine(popper());
				}
			}

		}
	} 	
	/// <summary>
	/// Sets switch_a's local X to -1 in (true,true) and (false,false) and to 1 in the other two
	/// states, so along the cycle it alternates -1, 1, -1, 1 with every click. Only X is replaced;
	/// the copy is written back because Vector3 is a struct. Since warning1 is checked in every
	/// branch, a true warning1 makes the call do nothing.
	/// </summary>
	public virtual void test1()
		{
			if (director && director1 && warning1 != true) {
				int variable1 = -1;
				Vector3 vector1n = switch_a.transform.localScale ;
				vector1n.x = variable1;
				switch_a.transform.localScale = vector1n;
			} else if (director && director1 != true && warning1 != true) {
				int variable7 = 1;
				Vector3 vector7n = switch_a.transform.localScale ;
				vector7n.x = variable7;
				switch_a.transform.localScale = vector7n ;
			} else if (director != true && director1 != true && warning1 != true) {
				int variable11 = -1;
				Vector3 vector11n = switch_a.transform.localScale ;
				vector11n.x = variable11;
				switch_a.transform.localScale = vector11n ;
			} else if (director != true && director1 && warning1 != true) {
				int variable9 = 1;
				Vector3 vector9n = switch_a.transform.localScale;
				vector9n.x = variable9;
				switch_a.transform.localScale = vector9n ;
			}
		}
		/// <summary>
		/// Same sign rule as test1, for switch_b under warning2.
		/// </summary>
		public virtual void test2()
		{
			if (director && director1 && warning2 != true) {
				int variable1 = -1;
				Vector3 vector1n = switch_b.transform.localScale;
				vector1n.x = variable1;
				switch_b.transform.localScale = vector1n;
			} else if (director && director1 != true && warning2 != true) {
				int variable7 = 1;
				Vector3 vector7n = switch_b.transform.localScale ;
				vector7n.x = variable7;
				switch_b.transform.localScale = vector7n;
			} else if (director != true && director1 != true && warning2 != true) {
				int variable11 = -1;
				Vector3 vector11n = switch_b.transform.localScale;
				vector11n.x = variable11;
				switch_b.transform.localScale = vector11n ;
			} else if (director != true && director1 && warning2 != true) {
				int variable9 = 1;
				Vector3 vector9n = switch_b.transform.localScale;
				vector9n.x = variable9;
				switch_b.transform.localScale = vector9n ;
			}
		}
		/// <summary>
		/// Same sign rule as test1, for switch_c under warning3.
		/// </summary>
		public virtual void test3()
		{
			if (director && director1 && warning3 != true) {
				int variable1 = -1;
				Vector3 vector1n = switch_c.transform.localScale;
				vector1n.x = variable1;
				switch_c.transform.localScale = vector1n;
			} else if (director && director1 != true && warning3 != true) {
				int variable7 = 1;
				Vector3 vector7n = switch_c.transform.localScale;
				vector7n.x = variable7;
				switch_c.transform.localScale = vector7n ;
			} else if (director != true && director1 != true && warning3 != true) {
				int variable11 = -1;
				Vector3 vector11n = switch_c.transform.localScale;
				vector11n.x = variable11;
				switch_c.transform.localScale = vector11n ;
			} else if (director != true && director1 && warning3 != true) {
				int variable9 = 1;
				Vector3 vector9n = switch_c.transform.localScale;
				vector9n.x = variable9;
				switch_c.transform.localScale = vector9n ;
			}
		}
		/// <summary>
		/// Same sign rule as test1, for switch_d under warning4.
		/// </summary>
		public virtual void test4()
		{
			if (director && director1 && warning4 != true) {
				int variable1 = -1;
				Vector3 vector1n = switch_d.transform.localScale;
				vector1n.x = variable1;
				switch_d.transform.localScale = vector1n;
			} else if (director && director1 != true && warning4 != true) {
				int variable7 = 1;
				Vector3 vector7n = switch_d.transform.localScale;
				vector7n.x = variable7;
				switch_d.transform.localScale = vector7n ;
			} else if (director != true && director1 != true && warning4 != true) {
				int variable11 = -1;
				Vector3 vector11n = switch_d.transform.localScale;
				vector11n.x = variable11;
				switch_d.transform.localScale = vector11n ;
			} else if (director != true && director1 && warning4 != true) {
				int variable9 = 1;
				Vector3 vector9n = switch_d.transform.localScale;
				vector9n.x = variable9;
				switch_d.transform.localScale = vector9n ;
			}
		}
		/// <summary>
		/// switch_e1 is active in (true,true) and (false,false), and switch_e2 in the other two
		/// states, so one of the pair is shown and they swap on every click. test6 to test8 follow
		/// the same rule for the f, g and h pairs.
		/// </summary>
		public virtual void test5()
		{
			if (director && director1 && warning5 != true) {
				switch_e1.SetActiveRecursively(true);
				switch_e2.SetActiveRecursively(false);
			} else if (director && director1 != true && warning5 != true) {
				switch_e1.SetActiveRecursively(false);
				switch_e2.SetActiveRecursively(true);
			} else if (director != true && director1 != true && warning5 != true) {
				switch_e1.SetActiveRecursively(true);
				switch_e2.SetActiveRecursively(false);
			} else if (director != true && director1 && warning5 != true) {
				switch_e1.SetActiveRecursively(false);
				switch_e2.SetActiveRecursively(true);
			}
		}
		public virtual void test6()
		{
			if (director && director1 && warning6 != true) {
				switch_f1.SetActiveRecursively(true);
				switch_f2.SetActiveRecursively(false);
			} else if (director && director1 != true && warning6 != true) {
				switch_f1.SetActiveRecursively(false);
				switch_f2.SetActiveRecursively(true);
			} else if (director != true && director1 != true && warning6 != true) {
				switch_f1.SetActiveRecursively(true);
				switch_f2.SetActiveRecursively(false);
			} else if (director != true && director1 && warning6 != true) {
				switch_f1.SetActiveRecursively(false);
				switch_f2.SetActiveRecursively(true);
			}
		}
		public virtual void test7()
		{
			if (director && director1 && warning7 != true) {
				switch_g1.SetActiveRecursively(true);
				switch_g2.SetActiveRecursively(false);
			} else if (director && director1 != true && warning7 != true) {
				switch_g1.SetActiveRecursively(false);
				switch_g2.SetActiveRecursively(true);
			} else if (director != true && director1 != true && warning7 != true) {
				switch_g1.SetActiveRecursively(true);
				switch_g2.SetActiveRecursively(false);
			} else if (director != true && director1 && warning7 != true) {
				switch_g1.SetActiveRecursively(false);
				switch_g2.SetActiveRecursively(true);
			}
		}
		public virtual void test8()
		{
			if (director && director1 && warning8 != true) {
				switch_h1.SetActiveRecursively(true);
				switch_h2.SetActiveRecursively(false);
			} else if (director && director1 != true && warning8 != true) {
				switch_h1.SetActiveRecursively(false);
				switch_h2.SetActiveRecursively(true);
			} else if (director != true && director1 != true && warning8 != true) {
				switch_h1.SetActiveRecursively(true);
				switch_h2.SetActiveRecursively(false);
			} else if (director != true && director1 && warning8 != true) {
				switch_h1.SetActiveRecursively(false);
				switch_h2.SetActiveRecursively(true);
			}
		}
		/// <summary>
		/// This is the reverse of test5 to test8: switch_i2 is active in (true,true) and
		/// (false,false), and switch_i1 in the other two. The i pair therefore always shows the
		/// opposite phase from the e to h pairs when no warning is set.
		/// </summary>
		public virtual void test9()
		{
			if (director && director1 && warning9 != true) {
				switch_i1.SetActiveRecursively(false);
				switch_i2.SetActiveRecursively(true);
			} else if (director && director1 != true && warning9 != true) {
				switch_i1.SetActiveRecursively(true);
				switch_i2.SetActiveRecursively(false);
			} else if (director != true && director1 != true && warning9 != true) {
				switch_i1.SetActiveRecursively(false);
				switch_i2.SetActiveRecursively(true);
			} else if (director != true && director1 && warning9 != true) {
				switch_i1.SetActiveRecursively(true);
				switch_i2.SetActiveRecursively(false);
			}
		}
		/// <summary>
		/// switch_j1 and switch_j3 move together, against switch_j2, giving the same two-phase swap
		/// as test5. test11 applies this rule to the k objects.
		/// </summary>
		public virtual void test10()
		{
			if (director && director1 && warning10 != true) {
				switch_j1.SetActiveRecursively(true);
				switch_j2.SetActiveRecursively(false);
				switch_j3.SetActiveRecursively(true);
			} else if (director && director1 != true && warning10 != true) {
				switch_j1.SetActiveRecursively(false);
				switch_j2.SetActiveRecursively(true);
				switch_j3.SetActiveRecursively(false);
			} else if (director != true && director1 != true && warning10 != true) {
				switch_j1.SetActiveRecursively(true);
				switch_j2.SetActiveRecursively(false);
				switch_j3.SetActiveRecursively(true);
			} else if (director != true && director1 && warning10 != true) {
				switch_j1.SetActiveRecursively(false);
				switch_j2.SetActiveRecursively(true);
				switch_j3.SetActiveRecursively(false);
			}	
		}
		public virtual void test11()
		{
			if (director && director1 && warning11 != true) {
				switch_k1.SetActiveRecursively(true);
				switch_k2.SetActiveRecursively(false);
				switch_k3.SetActiveRecursively(true);
			} else if (director && director1 != true && warning11 != true) {
				switch_k1.SetActiveRecursively(false);
				switch_k2.SetActiveRecursively(true);
				switch_k3.SetActiveRecursively(false);
			} else if (director != true && director1 != true && warning11 != true) {
				switch_k1.SetActiveRecursively(true);
				switch_k2.SetActiveRecursively(false);
				switch_k3.SetActiveRecursively(true);
			} else if (director != true && director1 && warning11 != true) {
				switch_k1.SetActiveRecursively(false);
				switch_k2.SetActiveRecursively(true);
				switch_k3.SetActiveRecursively(false);
			}
		}
		/// <summary>
		/// This is the only group that differs in all four states. (true,true) shows l1 and l3,
		/// (true,false) only l2, (false,false) l1 and l4, and (false,true) only l4. Starting from
		/// (false,false), successive clicks show {l4}, {l1,l3}, {l2}, then {l1,l4} again.
		/// </summary>
		public virtual void test12()
		{
			if (director && director1 && warning12 != true) {
				switch_l1.SetActiveRecursively(true);
				switch_l2.SetActiveRecursively(false);
				switch_l3.SetActiveRecursively(true);
				// l3 is active only in (true,true) and l2 only in (true,false). l4 is active in
				// both director-false states, and l1 in the two states where director equals
				// director1.
				switch_l4.SetActiveRecursively(false);
			} else if (director && director1 != true && warning12 != true) {
				switch_l1.SetActiveRecursively(false);
				switch_l2.SetActiveRecursively(true);
				switch_l3.SetActiveRecursively(false);
				switch_l4.SetActiveRecursively(false);
			} else if (director != true && director1 != true && warning12 != true) {
				switch_l1.SetActiveRecursively(true);
				switch_l2.SetActiveRecursively(false);
				switch_l3.SetActiveRecursively(false);
				switch_l4.SetActiveRecursively(true);
			} else if (director != true && director1 && warning12 != true) {
				switch_l1.SetActiveRecursively(false);
				switch_l2.SetActiveRecursively(false);
				switch_l3.SetActiveRecursively(false);
				switch_l4.SetActiveRecursively(true);
			}
		}
		/// <summary>
		/// Enables the PopAudio object's audio component, waits one second, then disables it. It
		/// runs as a coroutine, so the wait does not hold up OnGUI or the test calls that came
		/// before it.
		/// </summary>
		public virtual IEnumerator popper()
		{ 
			PopAudio.audio.enabled = true;
				yield return new WaitForSeconds (1);
				PopAudio.audio.enabled = false;
		}
	}
