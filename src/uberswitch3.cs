/*
 * Draws one toggle button and, on each click, sets the horizontal scale of ten assigned objects to
 * one of four fixed +1/-1 patterns while briefly enabling the audio on PopAudio. Start puts the
 * objects into the same pattern as the routine's first branch. OnGUI sets director from the button
 * face that was clicked, then starts RunScaleSwitchesRoutine and popper. The routine picks its
 * pattern from director and director1. Only director1 carries over from one click to the next,
 * because OnGUI reassigns director before every routine start.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class uberswitch3 : MonoBehaviour
{
	public GameObject PopAudio;
	/// <summary>
	/// OnGUI assigns this just before each routine start: true for the on face, false for the off
	/// face. Whatever the routine writes here is replaced on the next click.
	/// </summary>
	public bool director;
	/// <summary>
	/// The on-face branch clears this flag when it is true, and the off-face branch sets it when it
	/// is false. The other two branches leave it unchanged.
	/// </summary>
	public bool director1;
	public GUIStyle switcheron;
	public GUIStyle switcheroff;
	/// <summary>
	/// Chooses the button face: true draws switcheron, false draws switcheroff. Every click inverts
	/// it.
	/// </summary>
	public bool showGUI;
	/// <summary>
	/// All ten switch objects must be assigned, because Start and every routine branch dereference
	/// each one with no null check.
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
	public float TweakAmountAlpha;
	public float TweakAmountDelta;
	public float TweakAmountMu;

	public virtual void Start()
	{
		// Each block copies localScale, changes only x, and writes it back, because Vector3 is a
		// struct and localScale returns a copy. Y and z keep their values. Switches 5 and 8 get -1
		// and the rest get +1, matching the routine's first branch.
		UnityEngine.Vector3 scale;
		scale = switch1.transform.localScale;
		scale.x = 1;
		switch1.transform.localScale = scale;
		scale = switch2.transform.localScale;
		scale.x = 1;
		switch2.transform.localScale = scale;
		scale = switch3.transform.localScale;
		scale.x = 1;
		switch3.transform.localScale = scale;
		scale = switch4.transform.localScale;
		scale.x = 1;
		switch4.transform.localScale = scale;
		scale = switch5.transform.localScale;
		scale.x = -1;
		switch5.transform.localScale = scale;
		scale = switch6.transform.localScale;
		scale.x = 1;
		switch6.transform.localScale = scale;
		scale = switch7.transform.localScale;
		scale.x = 1;
		switch7.transform.localScale = scale;
		scale = switch8.transform.localScale;
		scale.x = -1;
		switch8.transform.localScale = scale;
		scale = switch9.transform.localScale;
		scale.x = 1;
		switch9.transform.localScale = scale;
		scale = switch10.transform.localScale;
		scale.x = 1;
		switch10.transform.localScale = scale;
	}

	public virtual void OnGUI()
	{
		// A square screen matches neither branch, so no button is drawn. X is width/1.087 -
		// width/1.15, about 5% of the width: 1920 gives roughly 1766.3 - 1669.6 = 96.8. Y is
		// height/2.58, so 1080 gives about 418.6. The side length uses integer division: width/8
		// here, width/6 in portrait.
		if (UnityEngine.Screen.width > UnityEngine.Screen.height) {
			if (showGUI) {
				if (GUI.Button(new Rect(UnityEngine.Screen.width / 1.087f - UnityEngine.Screen.width / 1.15f, UnityEngine.Screen.height / 2.58f, UnityEngine.Screen.width / 8, UnityEngine.Screen.width / 8), string.Empty, switcheron)) {
					// Director is set before StartCoroutine, and a coroutine runs synchronously up
					// to its first yield. The routine therefore reads this value in the same
					// frame.
					director = true;
					StartCoroutine(RunScaleSwitchesRoutine());
					StartCoroutine(popper());
					showGUI = false;
				}
			} else if (!showGUI && GUI.Button(new Rect(UnityEngine.Screen.width / 1.087f - UnityEngine.Screen.width / 1.15f, UnityEngine.Screen.height / 2.58f, UnityEngine.Screen.width / 8, UnityEngine.Screen.width / 8), string.Empty, switcheroff)) {
				director = false;
				StartCoroutine(RunScaleSwitchesRoutine());
				StartCoroutine(popper());
				showGUI = true;
			}
		} else if (UnityEngine.Screen.width < UnityEngine.Screen.height) if (showGUI) {
			if (GUI.Button(new Rect(UnityEngine.Screen.width / 1.087f - UnityEngine.Screen.width / 1.15f, UnityEngine.Screen.height / 2.58f, UnityEngine.Screen.width / 6, UnityEngine.Screen.width / 6), string.Empty, switcheron)) {
				director = true;
				StartCoroutine(RunScaleSwitchesRoutine());
				StartCoroutine(popper());
				showGUI = false;
			}
		} else if (!showGUI && GUI.Button(new Rect(UnityEngine.Screen.width / 1.087f - UnityEngine.Screen.width / 1.15f, UnityEngine.Screen.height / 2.58f, UnityEngine.Screen.width / 6, UnityEngine.Screen.width / 6), string.Empty, switcheroff)) {
			director = false;
			StartCoroutine(RunScaleSwitchesRoutine());
			StartCoroutine(popper());
			showGUI = true;
		}
	}

	/// <summary>
	/// Traced from director1 false: an on click takes the second branch. The next off click takes
	/// the third branch and sets director1. The next on click takes the first branch and clears it,
	/// and from then on, clicks alternate between the first and third branches. The second branch
	/// runs only on an on click while director1 is false. The fourth runs only on an off click
	/// while director1 is true.
	/// </summary>
	public virtual System.Collections.IEnumerator RunScaleSwitchesRoutine()
	{
		UnityEngine.Vector3 scale;
		if (director && director1) {
			director1 = false;
			scale = switch1.transform.localScale;
			scale.x = 1;
			switch1.transform.localScale = scale;
			scale = switch2.transform.localScale;
			scale.x = 1;
			switch2.transform.localScale = scale;
			scale = switch3.transform.localScale;
			scale.x = 1;
			switch3.transform.localScale = scale;
			scale = switch4.transform.localScale;
			scale.x = 1;
			switch4.transform.localScale = scale;
			scale = switch5.transform.localScale;
			scale.x = -1;
			switch5.transform.localScale = scale;
			scale = switch6.transform.localScale;
			scale.x = 1;
			switch6.transform.localScale = scale;
			scale = switch7.transform.localScale;
			scale.x = 1;
			switch7.transform.localScale = scale;
			scale = switch8.transform.localScale;
			scale.x = -1;
			switch8.transform.localScale = scale;
			scale = switch9.transform.localScale;
			scale.x = 1;
			switch9.transform.localScale = scale;
			scale = switch10.transform.localScale;
			scale.x = 1;
			switch10.transform.localScale = scale;
			// All scale writes happen before this wait, so the new pattern shows on the click
			// frame. The wait only delays the routine's end, since nothing follows it.
			yield return new WaitForSeconds(1);
		} else if (director && !director1) {
			// Director1 stays false here, and director is overwritten on the next click, so this
			// branch persists no state.
			director = false;
			scale = switch1.transform.localScale;
			scale.x = -1;
			switch1.transform.localScale = scale;
			scale = switch2.transform.localScale;
			scale.x = -1;
			switch2.transform.localScale = scale;
			scale = switch3.transform.localScale;
			scale.x = -1;
			switch3.transform.localScale = scale;
			scale = switch4.transform.localScale;
			scale.x = -1;
			switch4.transform.localScale = scale;
			scale = switch5.transform.localScale;
			scale.x = 1;
			switch5.transform.localScale = scale;
			scale = switch6.transform.localScale;
			scale.x = -1;
			switch6.transform.localScale = scale;
			scale = switch7.transform.localScale;
			scale.x = -1;
			switch7.transform.localScale = scale;
			scale = switch8.transform.localScale;
			scale.x = 1;
			switch8.transform.localScale = scale;
			scale = switch9.transform.localScale;
			scale.x = 1;
			switch9.transform.localScale = scale;
			scale = switch10.transform.localScale;
			scale.x = -1;
			switch10.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		} else if (!director && !director1) {
			director1 = true;
			scale = switch1.transform.localScale;
			scale.x = -1;
			switch1.transform.localScale = scale;
			scale = switch2.transform.localScale;
			scale.x = -1;
			switch2.transform.localScale = scale;
			scale = switch3.transform.localScale;
			scale.x = -1;
			switch3.transform.localScale = scale;
			scale = switch4.transform.localScale;
			scale.x = 1;
			switch4.transform.localScale = scale;
			scale = switch5.transform.localScale;
			scale.x = -1;
			switch5.transform.localScale = scale;
			scale = switch6.transform.localScale;
			scale.x = -1;
			switch6.transform.localScale = scale;
			scale = switch7.transform.localScale;
			scale.x = -1;
			switch7.transform.localScale = scale;
			scale = switch8.transform.localScale;
			scale.x = -1;
			switch8.transform.localScale = scale;
			scale = switch9.transform.localScale;
			scale.x = -1;
			switch9.transform.localScale = scale;
			scale = switch10.transform.localScale;
			scale.x = -1;
			switch10.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		} else if (!director && director1) {
			// Director1 stays true, so the next on click takes the first branch.
			director = true;
			scale = switch1.transform.localScale;
			scale.x = -1;
			switch1.transform.localScale = scale;
			scale = switch2.transform.localScale;
			scale.x = 1;
			switch2.transform.localScale = scale;
			scale = switch3.transform.localScale;
			scale.x = 1;
			switch3.transform.localScale = scale;
			scale = switch4.transform.localScale;
			scale.x = -1;
			switch4.transform.localScale = scale;
			scale = switch5.transform.localScale;
			scale.x = 1;
			switch5.transform.localScale = scale;
			scale = switch6.transform.localScale;
			scale.x = 1;
			switch6.transform.localScale = scale;
			scale = switch7.transform.localScale;
			scale.x = 1;
			switch7.transform.localScale = scale;
			scale = switch8.transform.localScale;
			scale.x = 1;
			switch8.transform.localScale = scale;
			scale = switch9.transform.localScale;
			scale.x = -1;
			switch9.transform.localScale = scale;
			scale = switch10.transform.localScale;
			scale.x = 1;
			switch10.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
	}

	/// <summary>
	/// Enables PopAudio's audio component and disables it one second later. Each click starts its
	/// own instance. After a second click within that second, the earlier instance still disables
	/// the audio at its own one-second mark.
	/// </summary>
	public virtual System.Collections.IEnumerator popper()
	{
		PopAudio.audio.enabled = true;
		yield return new WaitForSeconds(1);
		PopAudio.audio.enabled = false;
	}
}
