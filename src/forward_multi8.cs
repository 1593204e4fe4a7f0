/*
 * Shows a start/stop button, a speed scrollbar and an exit button, and moves a train body, its
 * wheels and a trailer while running. The GUI pass sets trainspeed and calls test, and test
 * switches the operate flag together with the engine sound and both steam emitters. Each frame,
 * Update uses operate and trainspeed to translate and rotate the objects and to set the audio
 * pitch. FixedUpdate rotates the screen to follow the device.
 */
using UnityEngine;
[System.Serializable]
public class forward_multi8 : MonoBehaviour {

	public bool showGUI;
	public float trainspeed; //скорость вращения объектов
	public float ButtonXDivisor; //смещение по x для кнопок вкл/выкл звуковых эффектов
	public GameObject techno; //для получения доступа к компоненту Audio Source
	public GUISkin prettify; //переменная для GUI скин
	public float ReservedScaleG;
	public float ScrollbarYDivisor; //смещение по y слайдера скорости
	public float ScrollbarWidthDivisor; //Ширина слайдера скорости
	public float ScrollbarHeightDivisor; //Высота слайдера скорости
	public float ButtonYDivisor; //смещение по y кнопок вкл/выкл звуковых эффектов
	public float ReservedScaleN;
	public float ButtonXOffsetDivisor; //смещение по x кнопс вкл/выкл объектов
	public AudioClip clickfile; // клик при нажатии кнопок
	public bool operate = false; //Вклы/выкл
	public bool operateb = false;
	public GameObject CarBody;
	public GameObject Trailer;
	public GameObject Wheel1;
	public GameObject Wheel2;
	public GameObject Wheel3;
	public ParticleEmitter SteamParticles; //1
	public ParticleEmitter SteamParticles2; //2
	public GUIStyle customButton; //Переменная стиля кнопки Начать
	public GUIStyle customButton2;
	public GUIStyle customButton_stop; //Переменная стиля кнопки Остановить
	public GUIStyle customButton_exit; //Переменная стиля кнопки Выйти
		/// <summary>
		/// A speed of 5 applies only when the scene holds no saved value, since Unity deserializes
		/// public fields after the constructor runs.
		/// </summary>
		public forward_multi8()   {
		trainspeed = 5;
		}
	
	
	/// <summary>
	/// Each test acts only on the four listed device orientations, and only when the screen is not
	/// already set that way.
	/// </summary>
	void FixedUpdate () { //фиксация поворота экрана
	
	if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeLeft)
	iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeLeft;
	
	if (Input.deviceOrientation == DeviceOrientation.LandscapeRight && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeRight)
	iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeRight;
	
	if (Input.deviceOrientation == DeviceOrientation.Portrait && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.Portrait)
	iPhoneSettings.screenOrientation = iPhoneScreenOrientation.Portrait;
	
	if (Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.PortraitUpsideDown)
	iPhoneSettings.screenOrientation = iPhoneScreenOrientation.PortraitUpsideDown;
	
	
	}
	void OnGUI() {
	

	GUI.skin = prettify;
	
		// The showGUI branches differ only in the toggle button's style and in the value they give
		// showGUI. A square screen matches neither the landscape nor the portrait test, so no
		// control is drawn.
		if (showGUI)   {

				if  (Screen.width > Screen.height)  {
			
			
	
			// Here 25 is the thumb size and 50 and -25 are the top and bottom values, so dragging
			// toward the bottom lowers the speed below zero.
			trainspeed = GUI.VerticalScrollbar(new Rect (Screen.width - Screen.width/8, Screen.height/ScrollbarYDivisor, Screen.width/ScrollbarWidthDivisor,Screen.height/ScrollbarHeightDivisor), trainspeed, 25, 50, -25, "verticalscrollbar");
			prettify.verticalScrollbar.fixedWidth = Screen.width/8;
			// The style changes take effect from the next OnGUI pass. Integer division gives -5
			// for a width of 1024.
			prettify.verticalScrollbar.padding.left = Screen.width/-200;
			prettify.verticalScrollbar.fixedHeight = Screen.height/1.5f;
			prettify.verticalScrollbarThumb.fixedWidth = Screen.width/8;
			prettify.verticalScrollbarThumb.fixedHeight = Screen.width/16;
			
			// The x position is width/ButtonXDivisor minus width/ButtonXOffsetDivisor, and y is
			// height/ButtonYDivisor. A press calls test and swaps showGUI, so the button label
			// state and operate stay paired only if they start paired.
			if (GUI.Button (new Rect ((((Screen.width)/ButtonXDivisor)- (Screen.width/ButtonXOffsetDivisor)), (Screen.height/ButtonYDivisor), Screen.width/8, Screen.width/8), "",customButton))	{
				test();
				showGUI = false;
			}
			if (GUI.Button (new Rect (((Screen.width) - (Screen.width/6)), Screen.height/100, Screen.width/6, Screen.width/8), "", customButton_exit))	{
				audio.PlayOneShot(clickfile);
				Application.LoadLevel("Menu");
			}
			
				}
				
				else if  (Screen.width < Screen.height)  {
			
			
			trainspeed = GUI.VerticalScrollbar(new Rect (Screen.width - Screen.width/6, Screen.height/ScrollbarYDivisor, Screen.width/ScrollbarWidthDivisor,Screen.height/ScrollbarHeightDivisor), trainspeed, 25, 50, -25, "verticalscrollbar");
			prettify.verticalScrollbar.padding.left = Screen.width/-24;
			prettify.verticalScrollbar.fixedWidth = Screen.width/8;
			prettify.verticalScrollbar.fixedHeight = Screen.height/1.5f;
			// The portrait thumb is sized from the height: at 768x1024 it is 128 by 64.
			prettify.verticalScrollbarThumb.fixedWidth = Screen.height/8;
			prettify.verticalScrollbarThumb.fixedHeight = Screen.height/16;
			
			if (GUI.Button (new Rect ((Screen.width/ButtonXDivisor)- (Screen.width/ButtonXOffsetDivisor), Screen.height/ButtonYDivisor, Screen.width/6, Screen.width/6), "",customButton))	{
				test();
				showGUI = false;
			}
			
			// In portrait the exit button is a sixth of the height wide, an eighth high, and flush
			// with the right edge.
			if (GUI.Button (new Rect (Screen.width - Screen.height/6, Screen.height/100, Screen.height/6, Screen.height/8), "", customButton_exit))	{
				audio.PlayOneShot(clickfile);
				Application.LoadLevel("Menu");
			}
			
				}
		
		}
	
	else if (showGUI == false)   {
	
		if  (Screen.width > Screen.height)  {
			
	
			trainspeed = GUI.VerticalScrollbar(new Rect (Screen.width - Screen.width/8, Screen.height/ScrollbarYDivisor, Screen.width/ScrollbarWidthDivisor,Screen.height/ScrollbarHeightDivisor), trainspeed, 25, 50, -25, "verticalscrollbar");
			prettify.verticalScrollbar.padding.left = Screen.width/-200;
			prettify.verticalScrollbar.fixedWidth = Screen.width/8;
			prettify.verticalScrollbar.fixedHeight = Screen.height/1.5f;
			prettify.verticalScrollbarThumb.fixedWidth = Screen.width/8;
			prettify.verticalScrollbarThumb.fixedHeight = Screen.width/16;
			
			// This is the same rectangle as the start button, but with the stop style. Pressing it
			// runs test and sets showGUI back to true.
			if (GUI.Button (new Rect ((((Screen.width)/ButtonXDivisor)- (Screen.width/ButtonXOffsetDivisor)), (Screen.height/ButtonYDivisor), Screen.width/8, Screen.width/8), "",customButton_stop))	{
				test();
				showGUI = true;
			}
			if (GUI.Button (new Rect (((Screen.width) - (Screen.width/6)), Screen.height/100, Screen.width/6, Screen.width/8), "", customButton_exit))	{
				audio.PlayOneShot(clickfile);
				Application.LoadLevel("Menu");
			}
			
				}
				
				else if  (Screen.width < Screen.height)  {
			
			
			trainspeed = GUI.VerticalScrollbar(new Rect (Screen.width - Screen.width/6, Screen.height/ScrollbarYDivisor, Screen.width/ScrollbarWidthDivisor,Screen.height/ScrollbarHeightDivisor), trainspeed, 25, 50, -25, "verticalscrollbar");
			prettify.verticalScrollbar.padding.left = Screen.width/-24;
			prettify.verticalScrollbar.fixedWidth = Screen.width/8;
			prettify.verticalScrollbar.fixedHeight = Screen.height/1.5f;
			prettify.verticalScrollbarThumb.fixedWidth = Screen.height/8;
			prettify.verticalScrollbarThumb.fixedHeight = Screen.height/16;
			
			if (GUI.Button (new Rect ((Screen.width/ButtonXDivisor)- (Screen.width/ButtonXOffsetDivisor), Screen.height/ButtonYDivisor, Screen.width/6, Screen.width/6), "",customButton_stop))	{
				test();
				showGUI = true;
			}
			
			if (GUI.Button (new Rect (Screen.width - Screen.height/6, Screen.height/100, Screen.height/6, Screen.height/8), "", customButton_exit))	{
				audio.PlayOneShot(clickfile);
				Application.LoadLevel("Menu");
			}

			}
	
	
	
	
	}
	
	
	}
	/// <summary>
	/// Each call inverts operate and applies the new state to techno's AudioSource and both
	/// emitters in one step.
	/// </summary>
	public void test () {
	
	
	if (operate)  {
	techno.audio.enabled = false;
	SteamParticles.emit = false;
	SteamParticles2.emit = false;
	operate = false;
	}
	
	else if (operate == false)  {
	techno.audio.enabled = true;
	SteamParticles.emit = true;
	SteamParticles2.emit = true;
	operate = true;
	}
	}
	void Update () { //вращение колёс и движения объектов.
	
	// No return follows the scene load, so the rest of Update still runs this frame. The CarBody
	// check below guards the movement.
	if (CarBody == null)
	Application.LoadLevel("Menu");
	
	// The pitch is |trainspeed| × 0.1, for example 4 for a speed of 40 or -40. A speed of exactly
	// 0 leaves the last pitch in place, and stopping does not reset it.
	if (trainspeed > 0)
	techno.audio.pitch = trainspeed * 0.1f;
	else if (trainspeed < 0)  {
	techno.audio.pitch = trainspeed * -0.1f;
	}
	if (operate)   {
	if(CarBody!=null)   {
	// At speed 10 and a 0.016 s frame, the body moves 0.16 units along z and each wheel turns 8
	// degrees about x.
	CarBody.transform.Translate(0, 0, Time.deltaTime * trainspeed);
	//Время до последнего кадра     * на скорость
	Wheel1.transform.Rotate(Time.deltaTime * trainspeed*50, 0, 0);
	Wheel2.transform.Rotate(Time.deltaTime * trainspeed*50, 0, 0);
	Wheel3.transform.Rotate(Time.deltaTime * trainspeed*50, 0, 0);
	}
	
	
	}
	
	// The trailer is checked and moved on its own, with the same step as the body, so a missing
	// trailer does not stop the body.
	if (operate) {
	if( Trailer!=null)
	Trailer.transform.Translate(0, 0, Time.deltaTime * trainspeed);
	}
	
	}
	
	
}
