using UnityEngine;
using System.Collections;

[System.Serializable]
public class uberswitch5 : MonoBehaviour {
	public bool warning1 = false;	
	public bool warning2 = false;	
	public bool warning3 = false;	
	public bool warning4 = false;
	public bool warning5 = false;
	public bool warning6 = false;
	
	public GameObject PopAudio;

	
	public bool director=false;
	
	public GUIStyle switcheron;
	public GUIStyle switcheroff;
	
	public bool showGUI;
	
	public GameObject switch1;
	public GameObject switch2;
	public GameObject switch3;
	public GameObject switch4;
	public GameObject switch5;
	public GameObject switch6;
	
	public void OnGUI()
		{
			
			if (Screen.width> Screen.height){
				if (showGUI){
					if (GUI.Button (new Rect (Screen.width/1.087f-Screen.width/1.15f, Screen.height/2.58f, Screen.width/8.0f, Screen.width/8.0f), "", switcheron))
						{
							director = true;
							StartCoroutine(test1());
							StartCoroutine(test2());
							StartCoroutine(test3());
							StartCoroutine(test4());
							StartCoroutine(test5());
							StartCoroutine(test6());
							StartCoroutine(popper());
    						showGUI = false;
						}
				} else if (!showGUI){
					if (GUI.Button (new Rect(Screen.width/1.087f-Screen.width/1.15f, Screen.height/2.58f, Screen.width/8.0f, Screen.width/8.0f), "", switcheroff))
						{
							director = false;
							StartCoroutine(test1());
							StartCoroutine(test2());
							StartCoroutine(test3());
							StartCoroutine(test4());
							StartCoroutine(test5());
							StartCoroutine(test6());
							StartCoroutine(popper());
    						showGUI = true;
						}
				}
		}	else if (Screen.width< Screen.height){
			if (showGUI){
					if (GUI.Button (new Rect (Screen.width/1.087f-Screen.width/1.15f, Screen.height/2.58f, Screen.width/6.0f, Screen.width/6.0f), "", switcheron))
						{
							director = true;
							StartCoroutine(test1());
							StartCoroutine(test2());
							StartCoroutine(test3());
							StartCoroutine(test4());
							StartCoroutine(test5());
							StartCoroutine(test6());
							StartCoroutine(popper());
    						showGUI = false;
						}
				} else if (!showGUI){
					if (GUI.Button (new Rect(Screen.width/1.087f-Screen.width/1.15f, Screen.height/2.58f, Screen.width/6.0f, Screen.width/6.0f), "", switcheroff))
						{
							director = false;
							StartCoroutine(test1());
							StartCoroutine(test2());
							StartCoroutine(test3());
							StartCoroutine(test4());
							StartCoroutine(test5());
							StartCoroutine(test6());
							StartCoroutine(popper());
    						showGUI = true;
						}
				}
		}	
		}
		
	public IEnumerator test1() {
		if (director && warning1 == false){
        float a = -1;
		Vector3 b = switch1.transform.localScale;

		b.x = a;
		switch1.transform.localScale = b;
		yield return new WaitForSeconds(1);
	}
		else if (!director && warning1 == false) {
		float c = 1;
		Vector3 d = switch1.transform.localScale;

		d.x = c;
		switch1.transform.localScale = d;
		yield return new WaitForSeconds(1);
	}}
		
		
		public IEnumerator test2() {
		if (director && warning2 == false){
        	float a = -1;
			Vector3 b = switch2.transform.localScale;
	
			b.x = a;
			switch2.transform.localScale = b;
			
			yield return new WaitForSeconds(1);
	}
		else if (!director && warning2 == false) {
		float c = 1;
		Vector3 d = switch2.transform.localScale;

		d.x = c;
		switch2.transform.localScale = d;
		yield return new WaitForSeconds(1);
	}}
		
	public IEnumerator test3() {
		if (director && warning3 == false){
        	float a = -1;
			Vector3 b = switch3.transform.localScale;
	
			b.x = a;
			switch3.transform.localScale = b;
			
			yield return new WaitForSeconds(1);
	}
		else if (!director && warning3 == false) {
		float c = 1;
		Vector3 d = switch3.transform.localScale;

		d.x = c;
		switch3.transform.localScale = d;
		yield return new WaitForSeconds(1);
	}}
	public IEnumerator test4() {
		if (director && warning4 == false){
			float a = -1;
			Vector3 b = switch4.transform.localScale;
	
			b.x = a;
			switch4.transform.localScale = b;
			
			yield return new WaitForSeconds(1);
	}
		else if (!director && warning4 == false) {
		float c = 1;
		Vector3 d = switch4.transform.localScale;

		d.x = c;
		switch4.transform.localScale = d;
		yield return new WaitForSeconds(1);
	}}
		
	public IEnumerator test5() {
		if (director && warning5 == false){
        	float a = -1;
			Vector3 b = switch5.transform.localScale;
	
			b.x = a;
			switch5.transform.localScale = b;
			
			yield return new WaitForSeconds(1);
	}
		else if (!director && warning5 == false) {
		float c = 1;
		Vector3 d = switch5.transform.localScale;

		d.x = c;
		switch5.transform.localScale = d;
		yield return new WaitForSeconds(1);
	}}
		
	public IEnumerator test6() {
		if (director && warning6 == false){
        	float a = -1;
			Vector3 b = switch6.transform.localScale;
	
			b.x = a;
			switch6.transform.localScale = b;
			
			yield return new WaitForSeconds(1);
	}
		else if (!director && warning6 == false) {
		float c = 1;
		Vector3 d = switch6.transform.localScale;

		d.x = c;
		switch6.transform.localScale = d;
		yield return new WaitForSeconds(1);
	}}
		
		public IEnumerator popper()
		{
			PopAudio.audio.enabled = true;
					yield return new WaitForSeconds(1);
					PopAudio.audio.enabled = false;
		}
}
