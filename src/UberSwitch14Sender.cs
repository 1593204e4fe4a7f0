/*
 * Draws one on-screen switch button. Each press advances every ramp receiver and track switcher in
 * the two arrays and turns on the pop audio for one second. director only decides which style the
 * button shows and is never passed to the scripts it drives.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class UberSwitch14Sender : MonoBehaviour
{
	public GUIStyle switcheron;
	public GUIStyle switcheroff;
	public bool director = false;
	public GameObject PopAudio;
	public UberSwitch14Receiver rampScript;
	public UberSwitch14Switcher switchScript;
	public GameObject[] rampArray;
	public GameObject[] switchArray;
	
	public void OnGUI()
	{
		
		// The button side is width/8 in landscape and width/6 in portrait, using integer division
		// (1024/8 = 128). A perfectly square screen draws no button.
		if (Screen.width > Screen.height)
		{
			if (director == false)
			{
				// For example, a width of 1024 gives x ≈ 942.0 - 890.4 = 51.6.
				if (GUI.Button(new Rect(Screen.width/1.087f - Screen.width/1.15f, Screen.height/2.58f, (Screen.width/8), (Screen.width/8)), "", switcheron))
				{
					director = true;
					SyncSwitches();
					StartCoroutine_Auto(popper());
				}
			}
	
			else if (director)
			{
				if (GUI.Button(new Rect(Screen.width/1.087f - Screen.width/1.15f, Screen.height/2.58f, (Screen.width/8), (Screen.width/8)), "", switcheroff))
				{
					director = false;
					SyncSwitches();
					StartCoroutine_Auto(popper());
				}
			}
		}
		
		else if (Screen.width < Screen.height)
		{
			if (director == false)
			{
				if (GUI.Button(new Rect(Screen.width/1.087f - Screen.width/1.15f, Screen.height/2.58f, (Screen.width/6), (Screen.width/6)), "", switcheron))
				{
					director = true;
					SyncSwitches();
					StartCoroutine_Auto(popper());
				}
			}
	
			else if (director)
			{
				if (GUI.Button(new Rect(Screen.width/1.087f - Screen.width/1.15f, Screen.height/2.58f, (Screen.width/6), (Screen.width/6)), "", switcheroff))
				{
					director = false;
					SyncSwitches();
					StartCoroutine_Auto(popper());
				}
			}
		}
	}
	
	public IEnumerator popper()
	{
		PopAudio.audio.enabled = true;
		yield return new WaitForSeconds(1);
		PopAudio.audio.enabled = false;
	}
	public void SyncSwitches()
	{
		// rampScript and switchScript are overwritten for each element, so afterwards they hold
		// the last element's component. A target whose warning is set ignores the call and keeps
		// its state.
		foreach (GameObject up in rampArray)
		{
			rampScript = (UberSwitch14Receiver)up.GetComponent("UberSwitch14Receiver");
			rampScript.Switcher();
		}
		
		foreach (GameObject uaa in switchArray)
		{
			switchScript = (UberSwitch14Switcher)uaa.GetComponent("UberSwitch14Switcher");
			switchScript.Switcher();
		}
	}
}
