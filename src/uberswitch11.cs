/// <summary>
/// Shows one square on-screen toggle button. Each click sets the horizontal scale sign of up to 29
/// scene objects at once and briefly enables an audio object. OnGUI keeps the toggle state in
/// showGUI: a click while it is true sets director to true, a click while it is false sets director
/// to false, and either way it starts the 29 testN coroutines and popper, then inverts showGUI.
/// Each testN reads director and its own warningN flag and writes a fixed signed x scale to its
/// matching switchN object, so director must be set before the coroutines start. popper enables
/// PopAudio's audio component for one second.
/// </summary>
[System.Serializable]
public class uberswitch11 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Per-switch lock. While warningN is true, testN leaves switchN's scale unchanged in both
	/// directions. Each of the 29 flags is read only by the test method with the same number.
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
	/// Object whose legacy audio component popper switches on for one second after each click. It
	/// must be assigned, since popper reads it with no null check.
	/// </summary>
	public UnityEngine.GameObject PopAudio;
	/// <summary>
	/// Direction shared by all test coroutines: true selects the first branch in each, false the
	/// second. In this class only OnGUI sets it, from whichever toggle branch was clicked.
	/// </summary>
	public bool director;
	/// <summary>
	/// Styles for the toggle. switcheron is used while showGUI is true, switcheroff while it is
	/// false, and frame for a button whose click is ignored, drawn over the same rectangle.
	/// </summary>
	public UnityEngine.GUIStyle switcheron;
	public UnityEngine.GUIStyle switcheroff;
	public UnityEngine.GUIStyle frame;
	/// <summary>
	/// Chooses which of the two toggle branches OnGUI draws. It starts with its serialized value
	/// and is inverted after each click, so consecutive clicks alternate director between true and
	/// false.
	/// </summary>
	public bool showGUI;
	/// <summary>
	/// Objects whose local x scale is rewritten; switchN is used only by testN. Each must be
	/// assigned whenever its warningN is false, because testN reads its transform without a null
	/// check.
	/// </summary>
	public UnityEngine.GameObject switch1;
	public UnityEngine.GameObject switch2;
	public UnityEngine.GameObject switch3;
	public UnityEngine.GameObject switch4;
	public UnityEngine.GameObject switch5;
	public UnityEngine.GameObject switch6;
	public UnityEngine.GameObject switch7;
	public UnityEngine.GameObject switch8;
	public UnityEngine.GameObject switch9;
	public UnityEngine.GameObject switch10;
	public UnityEngine.GameObject switch11;
	public UnityEngine.GameObject switch12;
	public UnityEngine.GameObject switch13;
	public UnityEngine.GameObject switch14;
	public UnityEngine.GameObject switch15;
	public UnityEngine.GameObject switch16;
	public UnityEngine.GameObject switch17;
	public UnityEngine.GameObject switch18;
	public UnityEngine.GameObject switch19;
	public UnityEngine.GameObject switch20;
	public UnityEngine.GameObject switch21;
	public UnityEngine.GameObject switch22;
	public UnityEngine.GameObject switch23;
	public UnityEngine.GameObject switch24;
	public UnityEngine.GameObject switch25;
	public UnityEngine.GameObject switch26;
	public UnityEngine.GameObject switch27;
	public UnityEngine.GameObject switch28;
	public UnityEngine.GameObject switch29;

	/// <summary>
	/// IMGUI callback that draws the toggle. Unity may call it several times per frame for
	/// different events, but GUI.Button returns true only for the event that completes a click, so
	/// the coroutines start once per click.
	/// </summary>
	public virtual void OnGUI()
	{
		if (this.showGUI)
		{
			// Worked rectangle for a 1000x600 screen: x = 1000/1.087 - 1000/1.15 ≈ 919.96 - 869.57
			// ≈ 50.4, and y = 600/2.58 ≈ 232.6. Width and height are both Screen.width/8 = 125 by
			// integer division, so the button stays square and scales only with screen width. The
			// empty label leaves the look entirely to the style.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 1.087f - UnityEngine.Screen.width / 1.15f, UnityEngine.Screen.height / 2.58f, UnityEngine.Screen.width / 8, UnityEngine.Screen.width / 8), string.Empty, this.switcheron))
			{
				// Set before the coroutines start because StartCoroutine runs each body up to its
				// first yield immediately, so every testN reads director and applies its scale
				// during this call.
				this.director = true;
				// Every testN is started even for locked switches; each coroutine checks its own
				// warningN flag internally.
				this.StartCoroutine_Auto(this.test1());
				this.StartCoroutine_Auto(this.test2());
				this.StartCoroutine_Auto(this.test3());
				this.StartCoroutine_Auto(this.test4());
				this.StartCoroutine_Auto(this.test5());
				this.StartCoroutine_Auto(this.test6());
				this.StartCoroutine_Auto(this.test7());
				this.StartCoroutine_Auto(this.test8());
				this.StartCoroutine_Auto(this.test9());
				this.StartCoroutine_Auto(this.test10());
				this.StartCoroutine_Auto(this.test11());
				this.StartCoroutine_Auto(this.test12());
				this.StartCoroutine_Auto(this.test13());
				this.StartCoroutine_Auto(this.test14());
				this.StartCoroutine_Auto(this.test15());
				this.StartCoroutine_Auto(this.test16());
				this.StartCoroutine_Auto(this.test17());
				this.StartCoroutine_Auto(this.test18());
				this.StartCoroutine_Auto(this.test19());
				this.StartCoroutine_Auto(this.test20());
				this.StartCoroutine_Auto(this.test21());
				this.StartCoroutine_Auto(this.test22());
				this.StartCoroutine_Auto(this.test23());
				this.StartCoroutine_Auto(this.test24());
				this.StartCoroutine_Auto(this.test25());
				this.StartCoroutine_Auto(this.test26());
				this.StartCoroutine_Auto(this.test27());
				this.StartCoroutine_Auto(this.test28());
				this.StartCoroutine_Auto(this.test29());
				// popper starts along with the switches, so the audio object is enabled on every
				// click, however many switches are locked.
				this.StartCoroutine_Auto(this.popper());
				// Flipped only after all coroutines are started. The next OnGUI pass draws the
				// switcheroff branch, whose click reverses this one.
				this.showGUI = false;
			}
		}
		else if (!this.showGUI && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 1.087f - UnityEngine.Screen.width / 1.15f, UnityEngine.Screen.height / 2.58f, UnityEngine.Screen.width / 8, UnityEngine.Screen.width / 8), string.Empty, this.switcheroff))
		{
			// Mirror of the branch above. False makes each unlocked testN take its second branch,
			// which writes the opposite sign of the same magnitude.
			this.director = false;
			this.StartCoroutine_Auto(this.test1());
			this.StartCoroutine_Auto(this.test2());
			this.StartCoroutine_Auto(this.test3());
			this.StartCoroutine_Auto(this.test4());
			this.StartCoroutine_Auto(this.test5());
			this.StartCoroutine_Auto(this.test6());
			this.StartCoroutine_Auto(this.test7());
			this.StartCoroutine_Auto(this.test8());
			this.StartCoroutine_Auto(this.test9());
			this.StartCoroutine_Auto(this.test10());
			this.StartCoroutine_Auto(this.test11());
			this.StartCoroutine_Auto(this.test12());
			this.StartCoroutine_Auto(this.test13());
			this.StartCoroutine_Auto(this.test14());
			this.StartCoroutine_Auto(this.test15());
			this.StartCoroutine_Auto(this.test16());
			this.StartCoroutine_Auto(this.test17());
			this.StartCoroutine_Auto(this.test18());
			this.StartCoroutine_Auto(this.test19());
			this.StartCoroutine_Auto(this.test20());
			this.StartCoroutine_Auto(this.test21());
			this.StartCoroutine_Auto(this.test22());
			this.StartCoroutine_Auto(this.test23());
			this.StartCoroutine_Auto(this.test24());
			this.StartCoroutine_Auto(this.test25());
			this.StartCoroutine_Auto(this.test26());
			this.StartCoroutine_Auto(this.test27());
			this.StartCoroutine_Auto(this.test28());
			this.StartCoroutine_Auto(this.test29());
			this.StartCoroutine_Auto(this.popper());
			// Returning to true makes the next pass draw the switcheron branch again, which
			// completes the two-state cycle.
			this.showGUI = true;
		}
		// Drawn after the toggle in the same rectangle, so under IMGUI's draw order the frame
		// style appears on top. Its return value is discarded, so a click registered on it changes
		// nothing in this class.
		UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 1.087f - UnityEngine.Screen.width / 1.15f, UnityEngine.Screen.height / 2.58f, UnityEngine.Screen.width / 8, UnityEngine.Screen.width / 8), string.Empty, this.frame);
	}

	/// <summary>
	/// With director true and warning1 false, sets switch1's x scale to -1; with director false,
	/// sets it to 1. With warning1 true, neither branch runs and the coroutine ends at once.
	/// </summary>
	public virtual System.Collections.IEnumerator test1()
	{
		if (this.director && !this.warning1)
		{
			// localScale returns a Vector3 struct copy, so the copy is edited and assigned back.
			// Only x changes; y and z keep their current values.
			UnityEngine.Vector3 scale = this.switch1.transform.localScale;
			scale.x = -1f;
			this.switch1.transform.localScale = scale;
			// The scale change has already happened before this yield, and no code follows it, so
			// the one-second wait only delays the coroutine's end.
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning1)
		{
			UnityEngine.Vector3 scale = this.switch1.transform.localScale;
			scale.x = 1f;
			this.switch1.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test2()
	{
		if (this.director && !this.warning2)
		{
			UnityEngine.Vector3 scale = this.switch2.transform.localScale;
			// Same pattern as test1 with magnitude 0.9355391. The value is absolute, so two clicks
			// in the same direction leave the scale as it is rather than flipping it twice.
			scale.x = -0.9355391f;
			this.switch2.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning2)
		{
			UnityEngine.Vector3 scale = this.switch2.transform.localScale;
			scale.x = 0.9355391f;
			this.switch2.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test3()
	{
		// Unlike test1, this one writes the positive value when director is true and the negative
		// when false. test4, test5, test10, test17, test24 and test27 share this reversed order.
		if (this.director && !this.warning3)
		{
			UnityEngine.Vector3 scale = this.switch3.transform.localScale;
			scale.x = 0.8705022f;
			this.switch3.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning3)
		{
			UnityEngine.Vector3 scale = this.switch3.transform.localScale;
			scale.x = -0.8705022f;
			this.switch3.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test4()
	{
		// Reversed order with magnitude 0.8083489. test16 and test23 use the same magnitude but
		// write the negative value when director is true.
		if (this.director && !this.warning4)
		{
			UnityEngine.Vector3 scale = this.switch4.transform.localScale;
			scale.x = 0.8083489f;
			this.switch4.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning4)
		{
			UnityEngine.Vector3 scale = this.switch4.transform.localScale;
			scale.x = -0.8083489f;
			this.switch4.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test5()
	{
		if (this.director && !this.warning5)
		{
			UnityEngine.Vector3 scale = this.switch5.transform.localScale;
			scale.x = 0.7423106f;
			this.switch5.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning5)
		{
			UnityEngine.Vector3 scale = this.switch5.transform.localScale;
			scale.x = -0.7423106f;
			this.switch5.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test6()
	{
		if (this.director && !this.warning6)
		{
			UnityEngine.Vector3 scale = this.switch6.transform.localScale;
			scale.x = -0.6789874f;
			this.switch6.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning6)
		{
			UnityEngine.Vector3 scale = this.switch6.transform.localScale;
			scale.x = 0.6789874f;
			this.switch6.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test7()
	{
		if (this.director && !this.warning7)
		{
			UnityEngine.Vector3 scale = this.switch7.transform.localScale;
			scale.x = -0.6164776f;
			this.switch7.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning7)
		{
			UnityEngine.Vector3 scale = this.switch7.transform.localScale;
			scale.x = 0.6164776f;
			this.switch7.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test8()
	{
		if (this.director && !this.warning8)
		{
			UnityEngine.Vector3 scale = this.switch8.transform.localScale;
			scale.x = -0.5423991f;
			this.switch8.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning8)
		{
			UnityEngine.Vector3 scale = this.switch8.transform.localScale;
			scale.x = 0.5423991f;
			this.switch8.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test9()
	{
		if (this.director && !this.warning9)
		{
			UnityEngine.Vector3 scale = this.switch9.transform.localScale;
			scale.x = -0.6643003f;
			this.switch9.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning9)
		{
			UnityEngine.Vector3 scale = this.switch9.transform.localScale;
			scale.x = 0.6643003f;
			this.switch9.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	/// <summary>
	/// Reversed order: director true gives switch10 an x scale of 0.569945, and false gives
	/// -0.569945.
	/// </summary>
	public virtual System.Collections.IEnumerator test10()
	{
		if (this.director && !this.warning10)
		{
			UnityEngine.Vector3 scale = this.switch10.transform.localScale;
			scale.x = 0.569945f;
			this.switch10.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning10)
		{
			UnityEngine.Vector3 scale = this.switch10.transform.localScale;
			scale.x = -0.569945f;
			this.switch10.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test11()
	{
		if (this.director && !this.warning11)
		{
			UnityEngine.Vector3 scale = this.switch11.transform.localScale;
			scale.x = -0.4827721f;
			this.switch11.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning11)
		{
			UnityEngine.Vector3 scale = this.switch11.transform.localScale;
			scale.x = 0.4827721f;
			this.switch11.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test12()
	{
		if (this.director && !this.warning12)
		{
			UnityEngine.Vector3 scale = this.switch12.transform.localScale;
			scale.x = -0.5264129f;
			this.switch12.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning12)
		{
			UnityEngine.Vector3 scale = this.switch12.transform.localScale;
			scale.x = 0.5264129f;
			this.switch12.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	/// <summary>
	/// Same values and order as test1: -1 when director is true, 1 when it is false.
	/// </summary>
	public virtual System.Collections.IEnumerator test13()
	{
		if (this.director && !this.warning13)
		{
			UnityEngine.Vector3 scale = this.switch13.transform.localScale;
			scale.x = -1f;
			this.switch13.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning13)
		{
			UnityEngine.Vector3 scale = this.switch13.transform.localScale;
			scale.x = 1f;
			this.switch13.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test14()
	{
		if (this.director && !this.warning14)
		{
			UnityEngine.Vector3 scale = this.switch14.transform.localScale;
			scale.x = -0.9355391f;
			this.switch14.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning14)
		{
			UnityEngine.Vector3 scale = this.switch14.transform.localScale;
			scale.x = 0.9355391f;
			this.switch14.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test15()
	{
		if (this.director && !this.warning15)
		{
			UnityEngine.Vector3 scale = this.switch15.transform.localScale;
			scale.x = -0.9355391f;
			this.switch15.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning15)
		{
			UnityEngine.Vector3 scale = this.switch15.transform.localScale;
			scale.x = 0.9355391f;
			this.switch15.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test16()
	{
		if (this.director && !this.warning16)
		{
			UnityEngine.Vector3 scale = this.switch16.transform.localScale;
			scale.x = -0.8083489f;
			this.switch16.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning16)
		{
			UnityEngine.Vector3 scale = this.switch16.transform.localScale;
			scale.x = 0.8083489f;
			this.switch16.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	/// <summary>
	/// Reversed order. The magnitude 0.6789874, which test6 and test26 write as negative for
	/// director true, is written as positive here.
	/// </summary>
	public virtual System.Collections.IEnumerator test17()
	{
		if (this.director && !this.warning17)
		{
			UnityEngine.Vector3 scale = this.switch17.transform.localScale;
			scale.x = 0.6789874f;
			this.switch17.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning17)
		{
			UnityEngine.Vector3 scale = this.switch17.transform.localScale;
			scale.x = -0.6789874f;
			this.switch17.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test18()
	{
		if (this.director && !this.warning18)
		{
			UnityEngine.Vector3 scale = this.switch18.transform.localScale;
			scale.x = -0.6164776f;
			this.switch18.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning18)
		{
			UnityEngine.Vector3 scale = this.switch18.transform.localScale;
			scale.x = 0.6164776f;
			this.switch18.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test19()
	{
		if (this.director && !this.warning19)
		{
			UnityEngine.Vector3 scale = this.switch19.transform.localScale;
			scale.x = -0.4827721f;
			this.switch19.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning19)
		{
			UnityEngine.Vector3 scale = this.switch19.transform.localScale;
			scale.x = 0.4827721f;
			this.switch19.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test20()
	{
		if (this.director && !this.warning20)
		{
			UnityEngine.Vector3 scale = this.switch20.transform.localScale;
			scale.x = -1f;
			this.switch20.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning20)
		{
			UnityEngine.Vector3 scale = this.switch20.transform.localScale;
			scale.x = 1f;
			this.switch20.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	/// <summary>
	/// Same values and order as test1, test13, test20 and test28: -1 for director true, 1 for
	/// false.
	/// </summary>
	public virtual System.Collections.IEnumerator test21()
	{
		if (this.director && !this.warning21)
		{
			UnityEngine.Vector3 scale = this.switch21.transform.localScale;
			scale.x = -1f;
			this.switch21.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning21)
		{
			UnityEngine.Vector3 scale = this.switch21.transform.localScale;
			scale.x = 1f;
			this.switch21.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test22()
	{
		if (this.director && !this.warning22)
		{
			UnityEngine.Vector3 scale = this.switch22.transform.localScale;
			scale.x = -0.8705022f;
			this.switch22.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning22)
		{
			UnityEngine.Vector3 scale = this.switch22.transform.localScale;
			scale.x = 0.8705022f;
			this.switch22.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test23()
	{
		if (this.director && !this.warning23)
		{
			UnityEngine.Vector3 scale = this.switch23.transform.localScale;
			scale.x = -0.8083489f;
			this.switch23.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning23)
		{
			UnityEngine.Vector3 scale = this.switch23.transform.localScale;
			scale.x = 0.8083489f;
			this.switch23.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test24()
	{
		if (this.director && !this.warning24)
		{
			UnityEngine.Vector3 scale = this.switch24.transform.localScale;
			scale.x = 0.7423106f;
			this.switch24.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning24)
		{
			UnityEngine.Vector3 scale = this.switch24.transform.localScale;
			scale.x = -0.7423106f;
			this.switch24.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test25()
	{
		if (this.director && !this.warning25)
		{
			UnityEngine.Vector3 scale = this.switch25.transform.localScale;
			scale.x = -0.7423106f;
			this.switch25.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning25)
		{
			UnityEngine.Vector3 scale = this.switch25.transform.localScale;
			scale.x = 0.7423106f;
			this.switch25.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test26()
	{
		if (this.director && !this.warning26)
		{
			UnityEngine.Vector3 scale = this.switch26.transform.localScale;
			scale.x = -0.6789874f;
			this.switch26.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning26)
		{
			UnityEngine.Vector3 scale = this.switch26.transform.localScale;
			scale.x = 0.6789874f;
			this.switch26.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	/// <summary>
	/// Reversed order: writes +1 when director is true, the opposite of test1, test13, test20,
	/// test21 and test28, which write -1.
	/// </summary>
	public virtual System.Collections.IEnumerator test27()
	{
		if (this.director && !this.warning27)
		{
			UnityEngine.Vector3 scale = this.switch27.transform.localScale;
			scale.x = 1f;
			this.switch27.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning27)
		{
			UnityEngine.Vector3 scale = this.switch27.transform.localScale;
			scale.x = -1f;
			this.switch27.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	public virtual System.Collections.IEnumerator test28()
	{
		if (this.director && !this.warning28)
		{
			UnityEngine.Vector3 scale = this.switch28.transform.localScale;
			scale.x = -1f;
			this.switch28.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning28)
		{
			UnityEngine.Vector3 scale = this.switch28.transform.localScale;
			scale.x = 1f;
			this.switch28.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	/// <summary>
	/// Uses the magnitude 0.8705022 that test3 and test22 also use. It follows test22's order,
	/// negative for director true, and is opposite to test3.
	/// </summary>
	public virtual System.Collections.IEnumerator test29()
	{
		if (this.director && !this.warning29)
		{
			UnityEngine.Vector3 scale = this.switch29.transform.localScale;
			scale.x = -0.8705022f;
			this.switch29.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
		else if (!this.director && !this.warning29)
		{
			UnityEngine.Vector3 scale = this.switch29.transform.localScale;
			scale.x = 0.8705022f;
			this.switch29.transform.localScale = scale;
			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	/// <summary>
	/// Enables PopAudio's legacy audio component, waits one second of scaled game time, then
	/// disables it. Each click starts its own instance, so clicks less than a second apart run
	/// overlapping instances, and the earliest one's disable takes effect first.
	/// </summary>
	public virtual System.Collections.IEnumerator popper()
	{
		this.PopAudio.audio.enabled = true;
		yield return new UnityEngine.WaitForSeconds(1f);
		// Disabling after the wait leaves the component off, so the next click's enable is again a
		// change from disabled to enabled.
		this.PopAudio.audio.enabled = false;
	}
}
