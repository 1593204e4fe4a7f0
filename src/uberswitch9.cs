/*
 * Draws one on/off toggle button, sized by screen orientation. Each click flips the director flag,
 * starts eight coroutines that mirror or restore up to eight switch objects on their x axis, and
 * briefly enables a sound component. A switch is skipped while its matching warning flag is set.
 * The showGUI flag picks the button style and inverts on every click. Director must be assigned
 * before the coroutines start, because each one reads it immediately.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class uberswitch9 : MonoBehaviour
{
    /// <summary>
    /// While warningN is true, testN leaves switchN's scale untouched in both directions, so a
    /// locked switch keeps whatever side it was on.
    /// </summary>
    public bool warning1;
	public bool warning2;
	public bool warning3;
	public bool warning4;
	public bool warning5;
	public bool warning6;
	public bool warning7;
	public bool warning8;
	public GameObject PopAudio;
    public bool director;
    public GUIStyle switcheron;
    public GUIStyle switcheroff;
    public GUIStyle frame;
    /// <summary>
    /// True draws the switcheron style and false draws switcheroff; each click inverts it, so the
    /// next frame shows the other style.
    /// </summary>
    public bool showGUI;
    public GameObject switch1;
	public GameObject switch2;
	public GameObject switch3;
	public GameObject switch4;
	public GameObject switch5;
	public GameObject switch6;
	public GameObject switch7;
	public GameObject switch8;
	
    public void OnGUI()
    {
 
       // Landscape screens get a side of Screen.width/8 and portrait ones Screen.width/6; a square
       // screen (equal width and height) matches neither branch and draws no button.
       if (Screen.width> Screen.height)
       {
		if (showGUI)
		{
		// The x position is width/1.087 - width/1.150, about 5% of the width. On a 1000x600 screen
		// that is 919.96 - 869.57 ≈ 50.4 px, with y = 600/2.58 ≈ 232.6 px and a side of 1000/8 =
		// 125 px by integer division.
		if (GUI.Button(new Rect(Screen.width/1.087f-Screen.width/1.150f, Screen.height / 2.58f, (Screen.width / 8), (Screen.width / 8)), string.Empty, switcheron))
        {
            // Assigned first because StartCoroutine runs each coroutine's body synchronously up to
            // its first yield, so the scale change happens inside this click and reads the new
            // value.
            director = true;
			
			StartCoroutine(test1());
			StartCoroutine(test2());
			StartCoroutine(test3());
			StartCoroutine(test4());
			StartCoroutine(test5());
			StartCoroutine(test6());
			StartCoroutine(test7());
			StartCoroutine(test8());
			StartCoroutine(popper());
			showGUI =false;
        }
		}
        else if (!showGUI)
        {
			if (GUI.Button(new Rect(Screen.width/1.087f-Screen.width/1.150f, Screen.height / 2.58f, (Screen.width / 8), (Screen.width / 8)), string.Empty, switcheroff))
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
			StartCoroutine(popper());
			showGUI =true;		 
		}
        	}
       }
         else if (Screen.width < Screen.height)
        
	if (showGUI)
      {
	// The portrait branch uses the same position formula with a larger side, Screen.width/6; on a
	// 600-wide screen that is 100 px instead of 75 px.
	if (GUI.Button(new Rect(Screen.width/1.087f-Screen.width/1.150f, Screen.height / 2.58f, (Screen.width / 6), (Screen.width / 6)), string.Empty, switcheron))
        {
            director = true;
			
			StartCoroutine(test1());
			StartCoroutine(test2());
			StartCoroutine(test3());
			StartCoroutine(test4());
			StartCoroutine(test5());
			StartCoroutine(test6());
			StartCoroutine(test7());
			StartCoroutine(test8());
			StartCoroutine(popper());
			showGUI =false;
        }
		}
        else if (!showGUI)
        {
			if (GUI.Button(new Rect(Screen.width/1.087f-Screen.width/1.150f, Screen.height / 2.58f, (Screen.width / 6), (Screen.width / 6)), string.Empty, switcheroff))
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
			StartCoroutine(popper());
			showGUI =true;		 
		}
        	}
    }

    /// <summary>
    /// Does all its work inside the StartCoroutine call; the one-second wait is the last step, so
    /// it neither delays nor sequences the other switches.
    /// </summary>
    public IEnumerator test1()
    {

        if (director)
        {
            if (!warning1)
            {
                Vector3 scale = switch1.transform.localScale;
                // Overwrites rather than negates the x scale, so an x of 2 becomes -1 and the
                // magnitude is reset to 1; running again with the same director value changes
                // nothing.
                scale.x = -1;
                switch1.transform.localScale = scale;
                yield return new WaitForSeconds(1);
            }
        }
        else if (!director)
        {
            if (!warning1)
            {
                Vector3 scale = switch1.transform.localScale;
                scale.x = 1;
                switch1.transform.localScale = scale;
                yield return new WaitForSeconds(1);
            }
        }
    }
	
	/// <summary>
	/// Same pattern as test1, for switch2 guarded by warning2; test3 through test8 repeat it for
	/// their own switch and warning pair.
	/// </summary>
	public IEnumerator test2()
    {

        if (director)
        {
            if (!warning2)
            {
                Vector3 scale = switch2.transform.localScale;
                scale.x = -1;
                switch2.transform.localScale = scale;
                yield return new WaitForSeconds(1);
            }
        }
        else if (!director)
        {
            if (!warning2)
            {
                Vector3 scale = switch2.transform.localScale;
                scale.x = 1;
                switch2.transform.localScale = scale;
                yield return new WaitForSeconds(1);
            }
        }
    }
	
	public IEnumerator test3()
    {

        if (director)
        {
            if (!warning3)
            {
                Vector3 scale = switch3.transform.localScale;
                scale.x = -1;
                switch3.transform.localScale = scale;
                yield return new WaitForSeconds(1);
            }
        }
        else if (!director)
        {
            if (!warning3)
            {
                Vector3 scale = switch3.transform.localScale;
                scale.x = 1;
                switch3.transform.localScale = scale;
                yield return new WaitForSeconds(1);
            }
        }
    }
	
	public IEnumerator test4()
    {

        if (director)
        {
            if (!warning4)
            {
                Vector3 scale = switch4.transform.localScale;
                scale.x = -1;
                switch4.transform.localScale = scale;
                yield return new WaitForSeconds(1);
            }
        }
        else if (!director)
        {
            if (!warning4)
            {
                Vector3 scale = switch4.transform.localScale;
                scale.x = 1;
                switch4.transform.localScale = scale;
                yield return new WaitForSeconds(1);
            }
        }
    }
	
	public IEnumerator test5()
    {

        if (director)
        {
            if (!warning5)
            {
                Vector3 scale = switch5.transform.localScale;
                scale.x = -1;
                switch5.transform.localScale = scale;
                yield return new WaitForSeconds(1);
            }
        }
        else if (!director)
        {
            if (!warning5)
            {
                Vector3 scale = switch5.transform.localScale;
                scale.x = 1;
                switch5.transform.localScale = scale;
                yield return new WaitForSeconds(1);
            }
        }
    }
	
	public IEnumerator test6()
    {

        if (director)
        {
            if (!warning6)
            {
                Vector3 scale = switch6.transform.localScale;
                scale.x = -1;
                switch6.transform.localScale = scale;
                yield return new WaitForSeconds(1);
            }
        }
        else if (!director)
        {
            if (!warning6)
            {
                Vector3 scale = switch6.transform.localScale;
                scale.x = 1;
                switch6.transform.localScale = scale;
                yield return new WaitForSeconds(1);
            }
        }
    }
	
	public IEnumerator test7()
    {

        if (director)
        {
            if (!warning7)
            {
                Vector3 scale = switch7.transform.localScale;
                scale.x = -1;
                switch7.transform.localScale = scale;
                yield return new WaitForSeconds(1);
            }
        }
        else if (!director)
        {
            if (!warning7)
            {
                Vector3 scale = switch7.transform.localScale;
                scale.x = 1;
                switch7.transform.localScale = scale;
                yield return new WaitForSeconds(1);
            }
        }
    }
	
	public IEnumerator test8()
    {

        if (director)
        {
            if (!warning8)
            {
                Vector3 scale = switch8.transform.localScale;
                scale.x = -1;
                switch8.transform.localScale = scale;
                yield return new WaitForSeconds(1);
            }
        }
        else if (!director)
        {
            if (!warning8)
            {
                Vector3 scale = switch8.transform.localScale;
                scale.x = 1;
                switch8.transform.localScale = scale;
                yield return new WaitForSeconds(1);
            }
        }
    }

    /// <summary>
    /// Enables PopAudio's audio component for one second, then disables it. If two clicks come less
    /// than a second apart, the earlier coroutine's disable still fires one second after its own
    /// start and switches the component off during the later one's second.
    /// </summary>
    public IEnumerator popper()
    {
        
        ((Behaviour)PopAudio.audio).enabled = true;
        yield return new WaitForSeconds(1);


        ((Behaviour)PopAudio.audio).enabled = false;
        
    }
}
