/*
 * Draws one square on-screen toggle button and, on each click, inverts the shared director flag.
 * It then starts eight coroutines that mirror or unmirror eight assigned objects along X, plus one
 * that pulses an audio object. OnGUI changes director before it starts the coroutines, and each
 * coroutine reads director on its first step, so the objects follow the new state during the click
 * itself. A true warningN flag makes its coroutine leave switchN alone. test7 maps the flag the
 * opposite way from the other seven.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
	public class uberswitch15 : MonoBehaviour {	
	/// <summary>
	/// When warningN is true, testN skips switchN entirely, so that object keeps whatever X scale
	/// it already had while director keeps flipping.
	/// </summary>
	public bool						warning1					;
	public bool						warning2					;
	public bool						warning3					;
	public bool						warning4					;
	public bool						warning5					;
	public bool						warning6					;
	public bool						warning7					;
	public bool						warning8					;
		/// <summary>
		/// PopAudio needs an audio component, which popper switches on and off.
		/// </summary>
		public GameObject			PopAudio					;
		/// <summary>
		/// False draws the switcheron button and true draws switcheroff, so the visible style names
		/// the change the next click will make.
		/// </summary>
		public bool					director					;
		public GUIStyle				switcheron					;
		public GUIStyle				switcheroff					;
		/// <summary>
		/// switch1 to switch8 have their local X scale set to -1 or 1 by the matching testN. Each
		/// one is read whenever its warning flag is false, so it must be assigned.
		/// </summary>
		public GameObject			switch1						;			
		public GameObject			switch2						;
		public GameObject			switch3						;
		public GameObject			switch4						;
		public GameObject			switch5						;
		public GameObject			switch6						;
		public GameObject			switch7						;
		public GameObject			switch8						;
		/// <summary>
		/// The layout depends on orientation. In landscape the side is Screen.width / 8 (integer
		/// division, so 1366 gives 170), in portrait it is Screen.width / 6, and a square screen
		/// draws no button at all. In X, the two Screen.width / 1.15f terms cancel, leaving W /
		/// 1.087 - side. For 1920x1080 that gives 1766.3 - 240 = 1526.3, with Y = 1080 / 2.58 ≈
		/// 418.6.
		/// </summary>
		public virtual void OnGUI ()
	{
		if (Screen.width > Screen.height) {
			// Each pass draws one of the two buttons, chosen by director. Only the button drawn
			// can report a click, so one click flips the flag once.
			if (director != true) {
				if (GUI.Button(
						new Rect (
			-Screen.width / 8 + Screen.width / 1.15f + Screen.width / 1.087f - Screen.width / 1.15f,
			Screen.height / 2.58f, 
			Screen.width / 8, 
			Screen.width / 8), 
				string.Empty, 
				switcheron)) {
			// The flag has to change first. StartCoroutine runs each test up to its first yield
			// straight away, and that step reads director, so the scale change lands in this same
			// click.
			director = true;
						StartCoroutine (test1());
						StartCoroutine (test2());
						StartCoroutine (test3());
						StartCoroutine (test4());
						StartCoroutine (test5());
						StartCoroutine (test6());
						StartCoroutine (test7());
						StartCoroutine (test8());
						StartCoroutine(popper());

			}
			} else if (director) {
				if (GUI.Button(
						new Rect (
			-Screen.width / 8 + Screen.width / 1.15f + Screen.width / 1.087f - Screen.width / 1.15f,
			Screen.height / 2.58f, 
			Screen.width / 8, 
			Screen.width / 8), 
				string.Empty, 
				switcheroff)) {
			director = false;
						StartCoroutine (test1());
						StartCoroutine (test2());
						StartCoroutine (test3());
						StartCoroutine (test4());
						StartCoroutine (test5());
						StartCoroutine (test6());
						StartCoroutine (test7());
						StartCoroutine (test8());
						StartCoroutine(popper());
			}
			}
		} else if (Screen.width < Screen.height) {
			if (director != true) {
				if (GUI.Button(
						new Rect (
			-Screen.width / 6 + Screen.width / 1.15f + Screen.width / 1.087f - Screen.width / 1.15f,
			Screen.height / 2.58f, 
			Screen.width / 6, 
			Screen.width / 6), 
				string.Empty, 
				switcheron)) {
			director = true;
						StartCoroutine (test1());
						StartCoroutine (test2());
						StartCoroutine (test3());
						StartCoroutine (test4());
						StartCoroutine (test5());
						StartCoroutine (test6());
						StartCoroutine (test7());
						StartCoroutine (test8());
						StartCoroutine(popper());

			}
			} else if (director) {
				if (GUI.Button(
						new Rect (
			-Screen.width / 6 + Screen.width / 1.15f + Screen.width / 1.087f - Screen.width / 1.15f,
			Screen.height / 2.58f, 
			Screen.width / 6, 
			Screen.width / 6), 
				string.Empty, 
				switcheroff)) {
			director = false;
						StartCoroutine (test1());
						StartCoroutine (test2());
						StartCoroutine (test3());
						StartCoroutine (test4());
						StartCoroutine (test5());
						StartCoroutine (test6());
						StartCoroutine (test7());
						StartCoroutine (test8());
						StartCoroutine(popper());

			}
			}
		}
	} 	
		/// <summary>
		/// Copies localScale, replaces only X, and writes the whole vector back, because Vector3 is
		/// a struct and editing the copy alone would change nothing. Y and Z are kept, but any
		/// earlier X magnitude is lost: an X of 2 becomes -1 or 1, not -2. A true director gives -1
		/// (mirrored) and a false one gives 1.
		/// </summary>
		public virtual IEnumerator test1()
		{
		if (director) {
			if(warning1 != true){
			int variable1 = -1;
			Vector3 vector1n = switch1.transform.localScale;
			vector1n.x =  variable1;
			switch1.transform.localScale = vector1n;
				// The scale is already set before this wait, so the coroutine just ends one second
				// later.
				yield return new WaitForSeconds (1);
			}
		}
	else if (director != true){
		if(warning1 != true){
			int variable2 = 1;
			Vector3 vector2n = switch1.transform.localScale ;
			vector2n.x = variable2;
			switch1.transform.localScale = vector2n;
				yield return new WaitForSeconds (1);
			}
		}
	}
	/// <summary>
	/// Same sign rule as test1, applied to switch2 and gated by warning2. test3 to test6 and test8
	/// repeat it for their own switch.
	/// </summary>
	public virtual IEnumerator test2()
	{
		if (director) {
			if(warning2 != true){
				int variable1 = -1;
				Vector3 vector1n = switch2.transform.localScale ;
				vector1n.x =  variable1;
				switch2.transform.localScale = vector1n;
				yield return new WaitForSeconds (1);
			}
		}
		else if (director != true){
			if(warning2 != true){
				int variable2 = 1;
				Vector3 vector2n = switch2.transform.localScale ;
				vector2n.x = variable2;
				switch2.transform.localScale = vector2n;
				yield return new WaitForSeconds (1);
			}
		}
	}
	public virtual IEnumerator test3()
		{
		if (director) {
			if(warning3 != true){
				int variable1 = -1;
				Vector3 vector1n = switch3.transform.localScale;
				vector1n.x =  variable1;
				switch3.transform.localScale = vector1n;
				yield return new WaitForSeconds (1);
			}
		}
			else if (director != true){
				if(warning3 != true){
					int variable2 = 1;
					Vector3 vector2n = switch3.transform.localScale;
					vector2n.x = variable2;
					switch3.transform.localScale = vector2n;
					yield return new WaitForSeconds (1);

				}
			}
		}
			public virtual IEnumerator test4()
		{
			if (director) {
				if (warning4 != true) {
					int variable1 = -1;
					Vector3 vector1n = switch4.transform.localScale;
					vector1n.x = variable1;
					switch4.transform.localScale = vector1n;
					yield return new WaitForSeconds (1);
				}
			} else if (director != true) {
				if (warning4 != true) {
					int variable2 = 1;
					Vector3 vector2n = switch4.transform.localScale;
					vector2n.x = variable2;
					switch4.transform.localScale = vector2n;
					yield return new WaitForSeconds (1);
				}
			}
		}
		
		public virtual IEnumerator test5()
		{
			if (director) {
				
				if (warning5 != true) {
					int variable1 = -1;
					Vector3 vector1n = switch5.transform.localScale;
					vector1n.x = variable1;
					switch5.transform.localScale = vector1n;
					yield return new WaitForSeconds (1);
				}
			} else if (director != true) {
				if (warning5 != true) {
					int variable2 = 1;
					Vector3 vector2n = switch5.transform.localScale;
					vector2n.x = variable2;
					switch5.transform.localScale = vector2n;
					yield return new WaitForSeconds (1);
				}
			}
		}
	
		public virtual IEnumerator test6()
		{
		if (director) {
			if(warning6 != true){
				int variable1 = -1;
				Vector3 vector1n = switch6.transform.localScale ;
				vector1n.x =  variable1;
				switch6.transform.localScale = vector1n;
				yield return new WaitForSeconds (1);
			}
		}
			else if (director != true){
				if(warning6 != true){	
					int variable2 = 1;
					Vector3 vector2n = switch6.transform.localScale ;
					vector2n.x = variable2;
					switch6.transform.localScale = vector2n;
					yield return new WaitForSeconds (1);
				}
			}
		}
				/// <summary>
				/// This one is reversed: a true director gives X = 1 and a false one gives -1.
				/// After a click with neither warning1 nor warning7 set, switch1 and switch7 end up
				/// with opposite X signs.
				/// </summary>
				public virtual IEnumerator test7()
		{
	if (director) {
				if (warning7 != true) {
					int variable1 = 1;
					Vector3 vector1n = switch7.transform.localScale;
					vector1n.x = variable1;
					switch7.transform.localScale = vector1n;
					yield return new WaitForSeconds (1);
				}
			} else if (director != true) {
				if (warning7 != true) {
					int variable2 = -1;
					Vector3 vector2n = switch7.transform.localScale;
					vector2n.x = variable2;
					switch7.transform.localScale = vector2n;
					yield return new WaitForSeconds (1);
				}
			}
		}

		public virtual IEnumerator test8()
		{
			if (director) {
				if (warning8 != true) {
					int variable1 = -1;
					Vector3 vector1n = switch8.transform.localScale;
					vector1n.x = variable1;
					switch8.transform.localScale = vector1n;
					yield return new WaitForSeconds (1);
				}
			} else if (director != true) {
				if (warning8 != true) {
					int variable2 = 1;
					Vector3 vector2n = switch8.transform.localScale;
					vector2n.x = variable2;
					switch8.transform.localScale = vector2n;
					yield return new WaitForSeconds (1);
				}
			}
		}

		/// <summary>
		/// Enables the audio component for one second and then disables it. A second click within
		/// that second starts another popper. The earlier one still disables the component when its
		/// own wait ends, which is before the later one's second is up.
		/// </summary>
		public virtual IEnumerator popper()
		{ 
			PopAudio.audio.enabled = true;
				yield return new WaitForSeconds (1);
				PopAudio.audio.enabled = false;
		}
	}
