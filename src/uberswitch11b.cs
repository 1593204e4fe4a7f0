/*
 * Draws a square toggle button that flips up to 29 scene objects horizontally between two mirrored
 * states and plays a short pop sound. Each press sets director to the new state, starts all 29
 * testN coroutines plus popper in the same frame, and inverts showGUI so the next frame draws the
 * opposite style. Each testN writes a fixed signed x scale onto its own switchN object unless the
 * matching warningN flag is set. The coroutines read director when they start, so director must be
 * assigned before they are launched.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class uberswitch11b : MonoBehaviour
{
	/// <summary>
	/// Per-object lock, with one flag for each switchN of the same number. While a flag is true,
	/// that testN does nothing in either direction, so its object keeps whatever x scale it already
	/// had.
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

	public bool warning18;

	public bool warning19;

	public bool warning20;

	public bool warning21;

	public bool warning22;

	public bool warning23;

	public bool warning24;

	public bool warning25;

	public bool warning26;

	public bool warning27;

	public bool warning28;

	public bool warning29;

	/// <summary>
	/// Object whose legacy audio component popper turns on for one second after each press.
	/// </summary>
	public GameObject PopAudio;

	/// <summary>
	/// Target state the coroutines apply: true selects the first branch of each testN, false
	/// selects the second. Only OnGUI writes it, and always just before starting the coroutines.
	/// </summary>
	public bool director;

	/// <summary>
	/// Style of the button drawn while showGUI is true. Pressing it moves the objects into the
	/// director-true state.
	/// </summary>
	public GUIStyle switcheron;

	/// <summary>
	/// Style of the button drawn while showGUI is false. Pressing it returns the objects to the
	/// director-false state.
	/// </summary>
	public GUIStyle switcheroff;

	/// <summary>
	/// Style drawn over the toggle every frame in the same rectangle, whatever showGUI is.
	/// </summary>
	public GUIStyle frame;

	/// <summary>
	/// Decides which of the two toggle buttons is drawn. It is the inverse of the state last
	/// applied: after an "on" press it becomes false, so the "off" button appears next.
	/// </summary>
	public bool showGUI;

	/// <summary>
	/// First of 29 objects whose localScale.x the coroutines overwrite. Each switchN must be
	/// assigned whenever its warningN is false, because its testN reads switchN.transform with no
	/// null check.
	/// </summary>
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

	public GameObject switch21;

	public GameObject switch22;

	public GameObject switch23;

	public GameObject switch24;

	public GameObject switch25;

	public GameObject switch26;

	public GameObject switch27;

	public GameObject switch28;

	public GameObject switch29;

	/// <summary>
	/// Unity may call OnGUI several times per frame. A button press registers on only one of those
	/// calls, so each click runs one branch once.
	/// </summary>
	public virtual void OnGUI()
	{
		if (showGUI == true)
		{
			// The rectangle has x = Screen.width/1.087 - Screen.width/1.15, y =
			// Screen.height/2.58, and a side of Screen.width/8 using integer division. For a width
			// of 1150 that gives x ≈ 1057.96 - 1000 ≈ 58 and a side of 143 pixels. Height also
			// uses the width, so the button stays square.
			if (GUI.Button(new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 8, Screen.width / 8), string.Empty, switcheron))
			{
				// Must be set before the StartCoroutine calls. Each coroutine runs to its first
				// yield inside StartCoroutine, so the scale change happens immediately and reads
				// director at that moment.
				director = true;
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
				StartCoroutine(test21());
				StartCoroutine(test22());
				StartCoroutine(test23());
				StartCoroutine(test24());
				StartCoroutine(test25());
				StartCoroutine(test26());
				StartCoroutine(test27());
				StartCoroutine(test28());
				StartCoroutine(test29());
				// popper is started alongside the scale coroutines. The pop sound therefore
				// accompanies every press, even when all warning flags block every object.
				StartCoroutine(popper());
				// Flipped last, so the "off" button only appears from the next OnGUI pass.
				showGUI = false;
			}
		}
		else if (!showGUI && GUI.Button(new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 8, Screen.width / 8), string.Empty, switcheroff))
		{
			// Mirror of the "on" branch: director false sends every unlocked object to its
			// second-branch scale, and showGUI true brings back the "on" button.
			director = false;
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
			StartCoroutine(test21());
			StartCoroutine(test22());
			StartCoroutine(test23());
			StartCoroutine(test24());
			StartCoroutine(test25());
			StartCoroutine(test26());
			StartCoroutine(test27());
			StartCoroutine(test28());
			StartCoroutine(test29());
			StartCoroutine(popper());
			showGUI = true;
		}
		// Drawn after the toggle, so it is painted on top of it. Its return value is ignored, so
		// clicks on it change nothing here.
		GUI.Button(new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 8, Screen.width / 8), string.Empty, frame);
	}

	/// <summary>
	/// Pattern shared by every testN: copy localScale, replace only x with a fixed signed value,
	/// and write it back so y and z keep their values. The one-second wait that follows has nothing
	/// after it, so the coroutine simply ends then. Because the values are absolute, repeating a
	/// press gives the same result rather than toggling again.
	/// </summary>
	public virtual IEnumerator test1()
	{
		// With director true, switch1 gets x = -1. With director false it gets x = 1. If warning1
		// is true, neither branch runs and the coroutine finishes at once.
		if (director == true && !warning1)
		{
			Vector3 scale = switch1.transform.localScale;
			scale.x = -1f;
			switch1.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning1)
		{
			Vector3 scale = switch1.transform.localScale;
			scale.x = 1f;
			switch1.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test2()
	{
		if (director == true && !warning2)
		{
			Vector3 scale = switch2.transform.localScale;
			// Magnitude 0.9355391 is kept in both states; only the sign changes, so the object is
			// mirrored without resizing.
			scale.x = -0.9355391f;
			switch2.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning2)
		{
			Vector3 scale = switch2.transform.localScale;
			scale.x = 0.9355391f;
			switch2.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test3()
	{
		if (director == true && !warning3)
		{
			Vector3 scale = switch3.transform.localScale;
			// The signs here are the reverse of test1 and test2: director true gives +0.8705022
			// and false gives -0.8705022. Objects 3, 4, 5, 10, 17, 24 and 27 follow this reversed
			// order.
			scale.x = 0.8705022f;
			switch3.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning3)
		{
			Vector3 scale = switch3.transform.localScale;
			scale.x = -0.8705022f;
			switch3.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test4()
	{
		if (director == true && !warning4)
		{
			Vector3 scale = switch4.transform.localScale;
			// Same reversed order as test3: director true gives +0.8083489.
			scale.x = 0.8083489f;
			switch4.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning4)
		{
			Vector3 scale = switch4.transform.localScale;
			scale.x = -0.8083489f;
			switch4.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test5()
	{
		if (director == true && !warning5)
		{
			Vector3 scale = switch5.transform.localScale;
			// Reversed order: director true gives +0.7423106, false gives -0.7423106.
			scale.x = 0.7423106f;
			switch5.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning5)
		{
			Vector3 scale = switch5.transform.localScale;
			scale.x = -0.7423106f;
			switch5.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test6()
	{
		if (director == true && !warning6)
		{
			Vector3 scale = switch6.transform.localScale;
			// Normal order: director true gives -0.6789874, false gives +0.6789874.
			scale.x = -0.6789874f;
			switch6.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning6)
		{
			Vector3 scale = switch6.transform.localScale;
			scale.x = 0.6789874f;
			switch6.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test7()
	{
		if (director == true && !warning7)
		{
			Vector3 scale = switch7.transform.localScale;
			scale.x = -0.6164776f;
			switch7.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning7)
		{
			Vector3 scale = switch7.transform.localScale;
			scale.x = 0.6164776f;
			switch7.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test8()
	{
		if (director == true && !warning8)
		{
			Vector3 scale = switch8.transform.localScale;
			scale.x = -0.5423991f;
			switch8.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning8)
		{
			Vector3 scale = switch8.transform.localScale;
			scale.x = 0.5423991f;
			switch8.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test9()
	{
		if (director == true && !warning9)
		{
			Vector3 scale = switch9.transform.localScale;
			scale.x = -0.6643003f;
			switch9.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning9)
		{
			Vector3 scale = switch9.transform.localScale;
			scale.x = 0.6643003f;
			switch9.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test10()
	{
		if (director == true && !warning10)
		{
			Vector3 scale = switch10.transform.localScale;
			// Reversed order: director true gives +0.569945, false gives -0.569945.
			scale.x = 0.569945f;
			switch10.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning10)
		{
			Vector3 scale = switch10.transform.localScale;
			scale.x = -0.569945f;
			switch10.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test11()
	{
		if (director == true && !warning11)
		{
			Vector3 scale = switch11.transform.localScale;
			scale.x = -0.4827721f;
			switch11.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning11)
		{
			Vector3 scale = switch11.transform.localScale;
			scale.x = 0.4827721f;
			switch11.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test12()
	{
		if (director == true && !warning12)
		{
			Vector3 scale = switch12.transform.localScale;
			scale.x = -0.5264129f;
			switch12.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning12)
		{
			Vector3 scale = switch12.transform.localScale;
			scale.x = 0.5264129f;
			switch12.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test13()
	{
		if (director == true && !warning13)
		{
			Vector3 scale = switch13.transform.localScale;
			// Identical in values and order to test1, but applied to switch13.
			scale.x = -1f;
			switch13.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning13)
		{
			Vector3 scale = switch13.transform.localScale;
			scale.x = 1f;
			switch13.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test14()
	{
		if (director == true && !warning14)
		{
			Vector3 scale = switch14.transform.localScale;
			scale.x = -0.9355391f;
			switch14.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning14)
		{
			Vector3 scale = switch14.transform.localScale;
			scale.x = 0.9355391f;
			switch14.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test15()
	{
		if (director == true && !warning15)
		{
			Vector3 scale = switch15.transform.localScale;
			scale.x = -0.9355391f;
			switch15.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning15)
		{
			Vector3 scale = switch15.transform.localScale;
			scale.x = 0.9355391f;
			switch15.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test16()
	{
		if (director == true && !warning16)
		{
			Vector3 scale = switch16.transform.localScale;
			scale.x = -0.8083489f;
			switch16.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning16)
		{
			Vector3 scale = switch16.transform.localScale;
			scale.x = 0.8083489f;
			switch16.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test17()
	{
		if (director == true && !warning17)
		{
			Vector3 scale = switch17.transform.localScale;
			// Reversed order: director true gives +0.6789874, the opposite of test6 and test26,
			// which use the same magnitude.
			scale.x = 0.6789874f;
			switch17.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning17)
		{
			Vector3 scale = switch17.transform.localScale;
			scale.x = -0.6789874f;
			switch17.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test18()
	{
		if (director == true && !warning18)
		{
			Vector3 scale = switch18.transform.localScale;
			scale.x = -0.6164776f;
			switch18.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning18)
		{
			Vector3 scale = switch18.transform.localScale;
			scale.x = 0.6164776f;
			switch18.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test19()
	{
		if (director == true && !warning19)
		{
			Vector3 scale = switch19.transform.localScale;
			scale.x = -0.4827721f;
			switch19.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning19)
		{
			Vector3 scale = switch19.transform.localScale;
			scale.x = 0.4827721f;
			switch19.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test20()
	{
		if (director == true && !warning20)
		{
			Vector3 scale = switch20.transform.localScale;
			scale.x = -1f;
			switch20.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning20)
		{
			Vector3 scale = switch20.transform.localScale;
			scale.x = 1f;
			switch20.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test21()
	{
		if (director == true && !warning21)
		{
			Vector3 scale = switch21.transform.localScale;
			// Same as test20: director true gives x = -1 and false gives x = 1.
			scale.x = -1f;
			switch21.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning21)
		{
			Vector3 scale = switch21.transform.localScale;
			scale.x = 1f;
			switch21.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test22()
	{
		if (director == true && !warning22)
		{
			Vector3 scale = switch22.transform.localScale;
			scale.x = -0.8705022f;
			switch22.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning22)
		{
			Vector3 scale = switch22.transform.localScale;
			scale.x = 0.8705022f;
			switch22.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test23()
	{
		if (director == true && !warning23)
		{
			Vector3 scale = switch23.transform.localScale;
			scale.x = -0.8083489f;
			switch23.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning23)
		{
			Vector3 scale = switch23.transform.localScale;
			scale.x = 0.8083489f;
			switch23.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test24()
	{
		if (director == true && !warning24)
		{
			Vector3 scale = switch24.transform.localScale;
			// Reversed order: director true gives +0.7423106. test25, just below, uses the same
			// magnitude with the normal order.
			scale.x = 0.7423106f;
			switch24.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning24)
		{
			Vector3 scale = switch24.transform.localScale;
			scale.x = -0.7423106f;
			switch24.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test25()
	{
		if (director == true && !warning25)
		{
			Vector3 scale = switch25.transform.localScale;
			// Normal order: director true gives -0.7423106, the opposite of test24.
			scale.x = -0.7423106f;
			switch25.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning25)
		{
			Vector3 scale = switch25.transform.localScale;
			scale.x = 0.7423106f;
			switch25.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test26()
	{
		if (director == true && !warning26)
		{
			Vector3 scale = switch26.transform.localScale;
			scale.x = -0.6789874f;
			switch26.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning26)
		{
			Vector3 scale = switch26.transform.localScale;
			scale.x = 0.6789874f;
			switch26.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test27()
	{
		if (director == true && !warning27)
		{
			Vector3 scale = switch27.transform.localScale;
			// Reversed order with unit magnitude: director true gives +1, false gives -1.
			scale.x = 1f;
			switch27.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning27)
		{
			Vector3 scale = switch27.transform.localScale;
			scale.x = -1f;
			switch27.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test28()
	{
		if (director == true && !warning28)
		{
			Vector3 scale = switch28.transform.localScale;
			// Normal order with unit magnitude: director true gives -1, false gives +1.
			scale.x = -1f;
			switch28.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning28)
		{
			Vector3 scale = switch28.transform.localScale;
			scale.x = 1f;
			switch28.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	public virtual IEnumerator test29()
	{
		if (director == true && !warning29)
		{
			Vector3 scale = switch29.transform.localScale;
			// Normal order: director true gives -0.8705022, the opposite sign of test3, which uses
			// the same magnitude.
			scale.x = -0.8705022f;
			switch29.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
		else if (!director && !warning29)
		{
			Vector3 scale = switch29.transform.localScale;
			scale.x = 0.8705022f;
			switch29.transform.localScale = scale;
			yield return new WaitForSeconds(1f);
		}
	}

	/// <summary>
	/// Enables the audio component on PopAudio, waits one second, then disables it. Presses within
	/// the same second start overlapping copies. The first copy's disable then runs one second
	/// after the first press and turns the component off while the later copy is still waiting.
	/// </summary>
	public virtual IEnumerator popper()
	{
		PopAudio.audio.enabled = true;
		yield return new WaitForSeconds(1f);
		// Turning the component off again leaves it ready to be switched on by the next press.
		PopAudio.audio.enabled = false;
	}
}
