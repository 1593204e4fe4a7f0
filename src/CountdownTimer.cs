using UnityEngine;
using System.Collections;

	[System.Serializable]
	public class CountdownTimer  : MonoBehaviour
	{
		//the guitext that displays the time on the screen
   		private GUIText textfield = null;
	    //the time allowed per level
   		public int allowedTime = 90;
		//a counter that keeps track of the current time
   		private int currentTime;
 
   		//the awake function is called once in the beginning
   		public void Awake () {
			//get the GUIText component that we're attached to
			textfield = GetComponent(typeof(GUIText)) as GUIText;
			//set the time
			currentTime = allowedTime;
			//update the clock text
        	UpdateTimerText();
        	//start ticking
          	StartCoroutine(Tick());
   		}
		//a coroutine that will tick along and update the timer
   		public IEnumerator Tick () {
			//if we still have time left..
       		while(currentTime>0) {
				//which we use a WaitForSeconds object here
          		yield return new WaitForSeconds(1); 
				//then one second has passed, subtract from the count
          		currentTime--;
          		UpdateTimerText();
       		}
       		print("Game Over");
    	  }
 
 
    	public void UpdateTimerText () {
			//convert the time to a string
			//and assign it as the text of the GUIText.
      		textfield.text = currentTime.ToString();
    	}

	public void Main () {

	}

	}
