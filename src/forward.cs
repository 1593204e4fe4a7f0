/*
 * Runs a single-locomotive scene. Start looks up the car, its three wheels and a trailer by scene
 * path, and it must run before Update moves them. OnGUI draws a speed slider and a start/stop
 * button whose click calls ToggleSteam. ToggleSteam flips the shared operate flag together with
 * the engine audio and both steam emitters. Each frame, Update turns trainspeed into the audio
 * pitch and, only while operate is true, moves the car and trailer and spins the wheels.
 */
using System;
using UnityEngine;
[System.Serializable]
public class forward : MonoBehaviour
{

	public float trainspeed = 5;
	public float ButtonXDivisor;
	public float SpacingXDivisor;
	public float SpacingYDivisor;
	public float SpacingSizeDivisor;
	public GameObject techno1;
	public ParticleEmitter SteamParticles;
	public ParticleEmitter SteamParticles2;
	public bool operate;
	public bool operateb;
	private GameObject car_a;
	private GameObject Wheel1;
	private GameObject Wheel2;
	private GameObject Wheel3;
	private GameObject Trailer;
	private GameObject Trailer2;
	private GameObject Trailer3;
	private GameObject Trailer4;
	private GameObject Trailer5;
	private GameObject Trailer6;
	public GUIStyle customButton;
	public GUIStyle customButton2;
	public void Start(){
		// These are absolute hierarchy paths. If car_a is not found, Update skips all movement
		// because of its null check.
		car_a = GameObject.Find("/CarObject/car_a");
		Wheel1 = GameObject.Find("/CarObject/car_a/BlueTrainBody/BlueTrainWheel1");
		Wheel2 = GameObject.Find("/CarObject/car_a/BlueTrainBody/BlueTrainWheel2");
		Wheel3 = GameObject.Find("/CarObject/car_a/BlueTrainBody/BlueTrainWheel3");
		Trailer = GameObject.Find("/CarObject/Trailer");
		return;
	}
	
	public void OnGUI(){
		// Top value 15 and bottom value -15 mean dragging up drives forward and dragging down
		// reverses. The slider is width/24 wide and is centred on width/ButtonXDivisor by
		// subtracting width/48. For example, width 960 with divisor 2 gives x 460 and width 40.
		trainspeed = GUI.VerticalSlider(new Rect(Screen.width/ButtonXDivisor-Screen.width/48, Screen.height/2, Screen.width/24, Screen.height/4), trainspeed, 15, -15);
		if(GUI.Button(new Rect(Screen.width/ButtonXDivisor-Screen.height/22, Screen.height/1.3f, Screen.height/20, Screen.height/20), string.Empty , customButton))
			ToggleSteam();
		// This is an enlarged square that frames the toggle, offset up and left by
		// height/SpacingXDivisor and height/SpacingYDivisor and grown by
		// height/SpacingSizeDivisor.
		GUI.Button(new Rect(Screen.width/ButtonXDivisor-Screen.height/22-Screen.height/SpacingXDivisor, Screen.height/1.3f-Screen.height/SpacingYDivisor, Screen.height/20+Screen.height/SpacingSizeDivisor, Screen.height/20+Screen.height/SpacingSizeDivisor), string.Empty , customButton2);
		return;
	}
	
	public void ToggleSteam(){
		// Each branch returns, so exactly one state change happens per click.
		if(operate == true){
			techno1.audio.enabled = false;
			SteamParticles.emit = false;
			SteamParticles2.emit = false;
			operate = false;
			return;
		}
		if(operate == false){
			techno1.audio.enabled = true;
			SteamParticles.emit = true;
			SteamParticles2.emit = true;
			operate = true;
			return;
		}
		return;
	}
	
	public void Update(){
		// Pitch is the magnitude of speed times 0.1, so 10 or -10 both give 1.0. At exactly 0 the
		// pitch keeps its previous value.
		if(trainspeed > 0)
			techno1.audio.pitch = (trainspeed*0.1f);
		else if(trainspeed < 0)
			techno1.audio.pitch = (trainspeed*-0.1f);
		if(operate == true && car_a != null)
		{
			// Scaling by deltaTime gives trainspeed units per second along local z. Wheels turn 50
			// degrees per speed unit per second, so speed 5 gives 250 degrees per second.
			car_a.transform.Translate(0, 0, Time.deltaTime*trainspeed);
			Wheel1.transform.Rotate(Time.deltaTime*(trainspeed*50), 0, 0);
			Wheel2.transform.Rotate(Time.deltaTime*(trainspeed*50), 0, 0);
			Wheel3.transform.Rotate(Time.deltaTime*(trainspeed*50), 0, 0);
			Trailer.transform.Translate(0, 0, Time.deltaTime*trainspeed);
		}
		return;
	}
}
