/*
 * Shows an empty square button in customButton style for the first seven seconds, sized to the
 * screen's shorter side and centred horizontally in landscape; on a square screen neither branch
 * draws anything.
 */
using UnityEngine;
using System.Collections;

	[System.Serializable]
	public class GUITimer8  : MonoBehaviour
	{
		public bool timer;
public GUIStyle customButton;
public IEnumerator Start () {
	timer = true;
	yield return new WaitForSeconds (7);
	timer = false;
}
public void OnGUI () {
	GUI.depth = 5;
if(timer){
	if(Screen.width>Screen.height)
		GUI.Button(new Rect(Screen.width/2-Screen.height/2,0,Screen.height,Screen.height),string.Empty,customButton);
	else if(Screen.width<Screen.height)
		GUI.Button(new Rect(0,0,Screen.width,Screen.width),string.Empty,customButton);
}
}
	public void Main () {

	}

	}
