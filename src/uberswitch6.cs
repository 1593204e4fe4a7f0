/*
 * Runs a four-state cycle with one button that flips four linked objects horizontally, swaps two
 * sets of up, down and flat indicators, and plays a short sound on each press. The pair director
 * and director1 encodes the state. OnGUI draws the button for the current state, and a press moves
 * to the next state in the order (false,false), (false,true), (true,true), (true,false), then back
 * to the start. Successive presses alternate the x scale of switch1 to switch4 between -1 and 1,
 * and move the shown indicator through flat, up, flat, down. Start shows the flat indicators
 * before any press.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class uberswitch6 : MonoBehaviour {
	public bool warning1 = false;	
	public bool warning2 = false;	
	public bool warning3 = false;	
	public bool warning4 = false;
	public bool warning5 = false;
	public bool warning6 = false;
	
	public GameObject PopAudio;

	
	/// <summary>
	/// director and director1 together hold the position in the cycle, and neither one alone
	/// decides the button style or the indicator.
	/// </summary>
	public bool director=false;
	public bool director1=false;
	
	public GUIStyle switcheron;
	public GUIStyle switcheroff;
	
	public bool showGUI;
	
	public GameObject switch1;
	public GameObject switch2;
	public GameObject switch3;
	public GameObject switch4;
	/// <summary>
	/// up, down and flat form one indicator set, and up2, down2 and flat2 form a second set. Start
	/// and every press handler activate exactly one object in each set.
	/// </summary>
	public GameObject up;
	public GameObject down;
	public GameObject flat;
	public GameObject up2;
	public GameObject down2;
	public GameObject flat2;
	
	
	
	
	/// <summary>
	/// Shows only the flat indicators before the first press. SetActiveRecursively also applies the
	/// active state to each child object.
	/// </summary>
	public void Start () {
   		up.SetActiveRecursively (false);
		down.SetActiveRecursively (false);
		flat.SetActiveRecursively (true);
		
		up2.SetActiveRecursively (false);
		down2.SetActiveRecursively (false);
		flat2.SetActiveRecursively (true);
	}
	
	
	
	
	public void OnGUI()
		{
			// Orientation chooses the button side: width/8 in landscape and width/6 in portrait. A
			// square screen matches neither branch, so no button is drawn and nothing is logged.
			// At 1920x1080 the button sits at x ≈ 1766.3 - 1669.6 ≈ 96.7 and y = 1080/2.58 ≈
			// 418.6, with a side of 240.
			if (Screen.width> Screen.height){
				// The else-if chain draws only one state's button per OnGUI call. Because of this,
				// a press that changes director or director1 cannot also fire the next state's
				// handler in the same call.
				if (director==false &&director1==false){
				if (GUI.Button(new Rect (Screen.width/1.087f-Screen.width/1.15f, Screen.height/2.58f, Screen.width/8.0f, Screen.width/8.0f), "", switcheron))
										{
											// Moving from (false,false) to (false,true) sets the
											// switches to x = -1 and shows the flat indicators.
											director1=true;
											StartCoroutine(popper());
											
											float a =-1;
											Vector3 b = switch1.transform.localScale;
											b.x = a;
											switch1.transform.localScale = b;
											
											float c =-1;
											Vector3 d = switch2.transform.localScale;
											d.x = c;
											switch2.transform.localScale = d;
											
											float x =-1;
											Vector3 y = switch3.transform.localScale;
											y.x = x;
											switch3.transform.localScale = y;
											
											float z =-1;
											Vector3 as2 = switch4.transform.localScale;
											as2.x = z;
											switch4.transform.localScale = as2;
											
											up.SetActiveRecursively (false);
											down.SetActiveRecursively (false);
											flat.SetActiveRecursively (true);
											
											up2.SetActiveRecursively (false);
											down2.SetActiveRecursively (false);
											flat2.SetActiveRecursively (true);
										}
			} else if (director==false && director1==true){
				if (GUI.Button(new Rect (Screen.width/1.087f-Screen.width/1.15f, Screen.height/2.58f, Screen.width/8.0f, Screen.width/8.0f), "", switcheroff))
										{
											director=true;
											StartCoroutine(popper());
											
											float by =1;
											Vector3 bz = switch1.transform.localScale;
											bz.x = by;
											switch1.transform.localScale = bz;
											
											float bwx =1;
											Vector3 bwy = switch2.transform.localScale;
											bwy.x = bwx;
											switch2.transform.localScale = bwy;
											
											float bwz =1;
											Vector3 bxa = switch3.transform.localScale;
											bxa.x = bwz;
											switch3.transform.localScale = bxa;
											
											float bxb =1;
											Vector3 bxc = switch4.transform.localScale;
											bxc.x = bxb;
											switch4.transform.localScale = bxc;
											
											up.SetActiveRecursively (true);
											down.SetActiveRecursively (false);
											flat.SetActiveRecursively (false);
											
											up2.SetActiveRecursively (true);
											down2.SetActiveRecursively (false);
											flat2.SetActiveRecursively (false);
											
											
										}
			} else if (director==true && director1==true){
				if (GUI.Button(new Rect (Screen.width/1.087f-Screen.width/1.15f, Screen.height/2.58f, Screen.width/8.0f, Screen.width/8.0f), "", switcheron))
										{
											director1=false;
											StartCoroutine(popper());
											
											float a =-1;
											Vector3 b = switch1.transform.localScale;
											b.x = a;
											switch1.transform.localScale = b;
											
											float c =-1;
											Vector3 d = switch2.transform.localScale;
											d.x = c;
											switch2.transform.localScale = d;
											
											float x =-1;
											Vector3 y = switch3.transform.localScale;
											y.x = x;
											switch3.transform.localScale = y;
											
											float z =-1;
											Vector3 as2 = switch4.transform.localScale;
											as2.x = z;
											switch4.transform.localScale = as2;
											
											
											up.SetActiveRecursively (false);
											down.SetActiveRecursively (false);
											flat.SetActiveRecursively (true);
											
											up2.SetActiveRecursively (false);
											down2.SetActiveRecursively (false);
											flat2.SetActiveRecursively (true);
										}
			} else if (director==true && director1==false){
				if (GUI.Button(new Rect (Screen.width/1.087f-Screen.width/1.15f, Screen.height/2.58f, Screen.width/8.0f, Screen.width/8.0f), "", switcheroff))
										{
											director=false;
											StartCoroutine(popper());
											
											float by =1;
											Vector3 bz = switch1.transform.localScale;
											bz.x = by;
											switch1.transform.localScale = bz;
											
											float bwx =1;
											Vector3 bwy = switch2.transform.localScale;
											bwy.x = bwx;
											switch2.transform.localScale = bwy;
											
											float bwz =1;
											Vector3 bxa = switch3.transform.localScale;
											bxa.x = bwz;
											switch3.transform.localScale = bxa;
											
											float bxb =1;
											Vector3 bxc = switch4.transform.localScale;
											bxc.x = bxb;
											switch4.transform.localScale = bxc;
											
											up.SetActiveRecursively (false);
											down.SetActiveRecursively (true);
											flat.SetActiveRecursively (false);
											
											up2.SetActiveRecursively (false);
											down2.SetActiveRecursively (true);
											flat2.SetActiveRecursively (false);
										}
			}		Debug.Log(Screen.width);
					Debug.Log(Screen.height);
			}	else if (Screen.width< Screen.height){
				// Portrait repeats the four states with the same transitions and effects, and only
				// the button size changes. At 1080x1920 the side is 1080/6 = 180, x ≈ 993.6 -
				// 939.1 ≈ 54.4, and y = 1920/2.58 ≈ 744.2.
				if (director==false &&director1==false){
				if (GUI.Button(new Rect (Screen.width/1.087f-Screen.width/1.15f, Screen.height/2.58f, Screen.width/6.0f, Screen.width/6.0f), "", switcheron))
										{
											director1=true;
											StartCoroutine(popper());
											
											// Each switch takes x = -1 while its y and z scale are
											// kept. Any earlier x magnitude is overwritten rather
											// than negated.
											float a =-1;
											Vector3 b = switch1.transform.localScale;

											b.x = a;
											switch1.transform.localScale = b;
											
											float c =-1;
											Vector3 d = switch2.transform.localScale;

											d.x = c;
											switch2.transform.localScale = d;
											
											float x =-1;
											Vector3 y = switch3.transform.localScale;
											y.x = x;
											switch3.transform.localScale = y;
											
											float z =-1;
											Vector3 as2 = switch4.transform.localScale;
											as2.x = z;
											switch4.transform.localScale = as2;
											
											up.SetActiveRecursively (false);
											down.SetActiveRecursively (false);
											flat.SetActiveRecursively (true);
											
											up2.SetActiveRecursively (false);
											down2.SetActiveRecursively (false);
											flat2.SetActiveRecursively (true);
										}
			} else if (director==false && director1==true){
				if (GUI.Button(new Rect (Screen.width/1.087f-Screen.width/1.15f, Screen.height/2.58f, Screen.width/6.0f, Screen.width/6.0f), "", switcheroff))
										{
											// Entering (true,true) here hides flat and shows up in
											// both indicator sets, matching the landscape step.
											director=true;
											StartCoroutine(popper());
											
											float by =1;
											Vector3 bz = switch1.transform.localScale;
											bz.x = by;
											switch1.transform.localScale = bz;
											
											float bwx =1;
											Vector3 bwy = switch2.transform.localScale;
											bwy.x = bwx;
											switch2.transform.localScale = bwy;
											
											float bwz =1;
											Vector3 bxa = switch3.transform.localScale;
											bxa.x = bwz;
											switch3.transform.localScale = bxa;
											
											float bxb =1;
											Vector3 bxc = switch4.transform.localScale;
											bxc.x = bxb;
											switch4.transform.localScale = bxc;
											
											up.SetActiveRecursively (true);
											down.SetActiveRecursively (false);
											flat.SetActiveRecursively (false);
											
											up2.SetActiveRecursively (true);
											down2.SetActiveRecursively (false);
											flat2.SetActiveRecursively (false);	
											
											
										}
			} else if (director==true && director1==true){
				if (GUI.Button(new Rect (Screen.width/1.087f-Screen.width/1.15f, Screen.height/2.58f, Screen.width/6.0f, Screen.width/6.0f), "", switcheron))
										{
											// Clearing director1 leaves director set, so the next
											// call draws the (true,false) button with switcheroff.
											director1=false;
											StartCoroutine(popper());
											
											float a =-1;
											Vector3 b = switch1.transform.localScale;

											b.x = a;
											switch1.transform.localScale = b;
											
											float c =-1;
											Vector3 d = switch2.transform.localScale;

											d.x = c;
											switch2.transform.localScale = d;
											
											float x =-1;
											Vector3 y = switch3.transform.localScale;
											y.x = x;
											switch3.transform.localScale = y;
											
											float z =-1;
											Vector3 as2 = switch4.transform.localScale;
											as2.x = z;
											switch4.transform.localScale = as2;
											
											up.SetActiveRecursively (false);
											down.SetActiveRecursively (false);
											flat.SetActiveRecursively (true);
											
											up2.SetActiveRecursively (false);
											down2.SetActiveRecursively (false);
											flat2.SetActiveRecursively (true);
										}
			} else if (director==true && director1==false){
				if (GUI.Button(new Rect (Screen.width/1.087f-Screen.width/1.15f, Screen.height/2.58f, Screen.width/6.0f, Screen.width/6.0f), "", switcheroff))
										{
											// Clearing director returns to (false,false), so the
											// next call draws switcheron again and the cycle
											// restarts.
											director=false;
											StartCoroutine(popper());
											
											float by =1;
											Vector3 bz = switch1.transform.localScale;
											bz.x = by;
											switch1.transform.localScale = bz;
											
											float bwx =1;
											Vector3 bwy = switch2.transform.localScale;
											bwy.x = bwx;
											switch2.transform.localScale = bwy;
											
											float bwz =1;
											Vector3 bxa = switch3.transform.localScale;
											bxa.x = bwz;
											switch3.transform.localScale = bxa;
											
											float bxb =1;
											Vector3 bxc = switch4.transform.localScale;
											bxc.x = bxb;
											switch4.transform.localScale = bxc;
											
											up.SetActiveRecursively (false);
											down.SetActiveRecursively (true);
											flat.SetActiveRecursively (false);	
											
											up2.SetActiveRecursively (false);
											down2.SetActiveRecursively (true);
											flat2.SetActiveRecursively (false);	
										}
			}	
			 // The screen size is logged on every portrait OnGUI call as well, after whichever
			 // state button was drawn.
			 Debug.Log(Screen.width);
					Debug.Log(Screen.height);
			}
			   
			
		}
		
		
		/// <summary>
		/// Turns PopAudio's audio component on for one second, then off. Each press starts a
		/// separate coroutine, so two presses less than a second apart overlap, and the first one's
		/// disable fires while the second is still waiting.
		/// </summary>
		public IEnumerator popper()
		{
					PopAudio.audio.enabled = true;
					yield return new WaitForSeconds(1);
					PopAudio.audio.enabled = false;
		}
}
