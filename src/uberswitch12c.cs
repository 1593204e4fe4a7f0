/*
 * Draws one toggle button that steps two shared flags, director and director1, through a
 * four-state cycle and applies each state to a bank of scene objects. Presses move (true,true) to
 * (false,true) to (true,false) to (false,false) and back. The flags change before the eleven
 * coroutines start, so each coroutine reads the new pair. test2 to test7 and test9 follow director
 * alone and react on every press, while test1, test8 and test10 branch on both flags. A set
 * warning flag leaves its object untouched, and popper enables PopAudio's audio for a second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class uberswitch12c : MonoBehaviour
{
	/// <summary>
	/// When warningN is true, testN skips its object in every state.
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
	
	public GameObject PopAudio;
	/// <summary>
	/// Director flips on every press, while director1 flips only when leaving (false,true) or
	/// (false,false). So director1 stays true for two states in a row and then false for the next
	/// two.
	/// </summary>
	public bool director;
	public bool director1;
	
	public GUIStyle switcheron;
	public GUIStyle switcheroff;
	public GUIStyle frame;
	public bool showGUI;
	
	public GameObject switch1;
	public GameObject switch2;
	public GameObject switch3;
	public GameObject switch4;
	public GameObject switch5;
	public GameObject switch6;
	public GameObject switch7;
	/// <summary>
	/// The three objects that test8 chooses among: after each press it activates one of them and
	/// deactivates the other two.
	/// </summary>
	public GameObject switch8a;
	public GameObject switch8b;
	public GameObject switch8c;
	public GameObject switch9a;
	public GameObject switch9b;
	public GameObject switch10a;
	public GameObject switch10b;	
	void OnGUI ()
	{
		
		// The button's side is Screen.width / 8 in landscape and Screen.width / 6 in portrait,
		// both integer divisions, so at 1920 wide it is 240 px. A square screen matches neither
		// branch and draws no button. The four state branches cover every flag pair, and only one
		// of them can match.
		if(Screen.width > Screen.height)
		{
			// The switcheron style is drawn whenever director is true. So although the cycle has
			// four states, the button's look alternates on every press.
			if (director && director1)
			{			
				if(GUI.Button (new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 8, Screen.width / 8), "" , switcheron))
				{
					// From (true,true) only director drops, giving (false,true).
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
					StartCoroutine(popper());
				}
			}
			
			else if (director == false && director1)
			{			
				if(GUI.Button (new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 8, Screen.width / 8), "" , switcheroff))
				{
					// From (false,true) both flags change, giving (true,false).
					director = true;
					director1 = false;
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
					StartCoroutine(popper());
				}
			}
			
			else if (director && director1 == false)
			{
				if(GUI.Button (new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 8, Screen.width / 8), "" , switcheron))
				{
					// From (true,false) only director drops, giving (false,false).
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
					StartCoroutine(popper());
				}
			}
			
			else if (director == false && director1 == false)
			{
				if(GUI.Button (new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 8, Screen.width / 8), "" , switcheroff))
				{
					// From (false,false) both flags rise, closing the cycle back at (true,true).
					director = true;
					director1 = true;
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
					StartCoroutine(popper());
				}
			}
		}
		
		else if (Screen.width < Screen.height)
		{
			// The same four transitions as landscape, with a Screen.width / 6 side, for example
			// 180 px at 1080 wide.
			if (director && director1)
			{			
				if(GUI.Button (new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 6, Screen.width / 6), "" , switcheron))
				{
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
					StartCoroutine(popper());
				}
			}
			
			else if (director == false && director1)
			{			
				if(GUI.Button (new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 6, Screen.width / 6), "" , switcheroff))
				{
					director = true;
					director1 = false;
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
					StartCoroutine(popper());
				}
			}
			
			else if (director && director1 == false)
			{
				if(GUI.Button (new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 6, Screen.width / 6), "" , switcheron))
				{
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
					StartCoroutine(popper());
				}
			}
			
			else if (director == false && director1 == false)
			{
				if(GUI.Button (new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 6, Screen.width / 6), "" , switcheroff))
				{
					director = true;
					director1 = true;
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
					StartCoroutine(popper());
				}
			}
		}
	}	

	/// <summary>
	/// Sets switch1's local x scale from both flags: (true,true) and (false,false) give 1, and the
	/// mixed pairs give -1. Traced over the cycle, the states after each press give (false,true)
	/// -1, (true,false) -1, (false,false) 1 and (true,true) 1. So switch1 mirrors only on every
	/// second press, and its y and z are kept.
	/// </summary>
	IEnumerator test1()
	{	
		
		if(director && director1)
		{
			if(warning1 == false)
			{	
				Vector3 scale;	
				scale = switch1.transform.localScale;
				scale.x = 1;
				switch1.transform.localScale = scale;	
				yield return new WaitForSeconds (1);																			
			}
		}
		
		else if(director == false && director1)
		{
			if(warning1 == false)
			{	
				Vector3 scale1;	
				scale1 = switch1.transform.localScale;
				scale1.x = -1;
				switch1.transform.localScale = scale1;		
			}
		}
		
		else if(director && director1 == false)
		{
			if(warning1 == false)
			{
				Vector3 scale2;
				scale2 = switch1.transform.localScale;
				scale2.x = -1;
				switch1.transform.localScale = scale2;		
			}
		}
		
		else if(director == false && director1 == false)
		{
			if(warning1 == false)
			{	
				Vector3 scale3;	
				scale3 = switch1.transform.localScale;
				scale3.x = 1;
				switch1.transform.localScale = scale3;				
			}
		}
	}
	
	/// <summary>
	/// Uses director alone: -1 when true and 1 when false, so switch2 mirrors on every press. test3
	/// to test7 do the same for switch3 to switch7.
	/// </summary>
	IEnumerator test2()
	{	
		
		if(director)
		{
			if(warning2 == false)
			{
				Vector3 scale;
				scale = switch2.transform.localScale;
				scale.x = -1;
				switch2.transform.localScale = scale;
				yield return new WaitForSeconds (1);																		
			}
		}
		else if(director == false)
		{
			if(warning2 == false)
			{	
				Vector3 scale1;	
				scale1 = switch2.transform.localScale;
				scale1.x = 1;
				switch2.transform.localScale = scale1;	
				yield return new WaitForSeconds (1);																			
			}
		}
	}
	
	IEnumerator test3()
	{	
		
		if(director)
		{
			if(warning3 == false)
			{
				Vector3 scale;
				scale = switch3.transform.localScale;
				scale.x = -1;
				switch3.transform.localScale = scale;
				yield return new WaitForSeconds (1);																		
			}
		}
		else if(director == false)
		{
			if(warning3 == false)
			{	
				Vector3 scale1;	
				scale1 = switch3.transform.localScale;
				scale1.x = 1;
				switch3.transform.localScale = scale1;	
				yield return new WaitForSeconds (1);																			
			}
		}
	}
		
	IEnumerator test4()
	{	
		
		if(director)
		{
			if(warning4 == false)
			{
				Vector3 scale;
				scale = switch4.transform.localScale;
				scale.x = -1;
				switch4.transform.localScale = scale;
				yield return new WaitForSeconds (1);																		
			}
		}
		else if(director == false)
		{
			if(warning4 == false)
			{	
				Vector3 scale1;	
				scale1 = switch4.transform.localScale;
				scale1.x = 1;
				switch4.transform.localScale = scale1;	
				yield return new WaitForSeconds (1);																			
			}
		}
	}
	
	IEnumerator test5()
	{	
		
		if(director)
		{
			if(warning5 == false)
			{
				Vector3 scale;
				scale = switch5.transform.localScale;
				scale.x = -1;
				switch5.transform.localScale = scale;
				yield return new WaitForSeconds (1);																		
			}
		}
		else if(director == false)
		{
			if(warning5 == false)
			{	
				Vector3 scale1;	
				scale1 = switch5.transform.localScale;
				scale1.x = 1;
				switch5.transform.localScale = scale1;	
				yield return new WaitForSeconds (1);																			
			}
		}
	}
	
	IEnumerator test6()
	{	
		
		if(director)
		{
			if(warning6 == false)
			{
				Vector3 scale;
				scale = switch6.transform.localScale;
				scale.x = -1;
				switch6.transform.localScale = scale;
				yield return new WaitForSeconds (1);																		
			}
		}
		else if(director == false)
		{
			if(warning6 == false)
			{	
				Vector3 scale1;	
				scale1 = switch6.transform.localScale;
				scale1.x = 1;
				switch6.transform.localScale = scale1;	
				yield return new WaitForSeconds (1);																			
			}
		}
	}
	
	IEnumerator test7()
	{	
		
		if(director)
		{
			if(warning7 == false)
			{
				Vector3 scale;
				scale = switch7.transform.localScale;
				scale.x = -1;
				switch7.transform.localScale = scale;
				yield return new WaitForSeconds (1);																		
			}
		}
		else if(director == false)
		{
			if(warning7 == false)
			{	
				Vector3 scale1;	
				scale1 = switch7.transform.localScale;
				scale1.x = 1;
				switch7.transform.localScale = scale1;	
				yield return new WaitForSeconds (1);																			
			}
		}
	}
	
	/// <summary>
	/// Activates one of three objects: (true,true) shows switch8a, (true,false) shows switch8b, and
	/// both states with director false show switch8c. Over the cycle the active object runs c, b,
	/// c, a, so switch8c comes up on every other press.
	/// </summary>
	IEnumerator test8()
	{
		
		if(director && director1)
		{
			if(warning8 == false)
			{												
				switch8a.SetActiveRecursively(true);
				switch8b.SetActiveRecursively(false);
				switch8c.SetActiveRecursively(false);
				yield return new WaitForSeconds (1);																																															
			}
		}
		
		else if(director == false && director1)
		{
			if(warning8 == false)
			{												
				switch8a.SetActiveRecursively(false);
				switch8b.SetActiveRecursively(false);
				switch8c.SetActiveRecursively(true);																																															
			}
		}
			
		else if(director && director1 == false)
		{
			if(warning8 == false)
			{												
				switch8a.SetActiveRecursively(false);
				switch8b.SetActiveRecursively(true);
				switch8c.SetActiveRecursively(false);
																																																													
			}
		}

		else if(director == false && director1 == false)
		{
			if(warning8 == false)
			{												
				switch8a.SetActiveRecursively(false);
				switch8b.SetActiveRecursively(false);
				switch8c.SetActiveRecursively(true);																																															
			}
		}
	}
	
	/// <summary>
	/// Follows director alone: when true it shows switch9b and hides switch9a, and when false it
	/// does the reverse.
	/// </summary>
	IEnumerator test9()
	{
		
		if(director)
		{
			if(warning9 == false)
			{		
				switch9a.SetActiveRecursively(false);
				switch9b.SetActiveRecursively(true);
				yield return new WaitForSeconds (1);																											
			}
		}
		
		else if(director == false)
		{
			if(warning9 == false)
			{												
				switch9a.SetActiveRecursively(true);
				switch9b.SetActiveRecursively(false);																																				
			}
		}
	}
	
	/// <summary>
	/// The four branches reduce to director alone: both director-true states show switch10a, and
	/// both director-false states show switch10b. This is the opposite pairing to test9, where
	/// director true shows the b object.
	/// </summary>
	IEnumerator test10()
	{
		
		if(director && director1)
		{
			if(warning10 == false)
			{		
				switch10a.SetActiveRecursively(true);
				switch10b.SetActiveRecursively(false);
				yield return new WaitForSeconds (1);																											
			}
		}
		
		else if(director == false && director1)
		{
			if(warning10 == false)
			{												
				switch10a.SetActiveRecursively(false);
				switch10b.SetActiveRecursively(true);																																				
			}
		}
		
		else if(director && director1 == false)
		{
			if(warning10 == false)
			{		
				switch10a.SetActiveRecursively(true);
				switch10b.SetActiveRecursively(false);																										
			}
		}
		
		else if(director == false && director1 == false)
		{
			if(warning10 == false)
			{												
				switch10a.SetActiveRecursively(false);
				switch10b.SetActiveRecursively(true);																																				
			}
		}		
	}
	
	/// <summary>
	/// Enables PopAudio's audio component for one second, then disables it. Presses less than a
	/// second apart each run their own copy, and the earliest copy's disable comes first.
	/// </summary>
	IEnumerator popper()
	{
		PopAudio.audio.enabled = true;
		yield return new WaitForSeconds (1);
		PopAudio.audio.enabled = false;
	}
}
