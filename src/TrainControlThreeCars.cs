[System.Serializable]
public class TrainControlThreeCars : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Chooses the button branch in OnGUI. True draws customButton and applies the prettify skin;
	/// false draws customButton_stop. Every press flips it together with operate, so with both
	/// starting false the two stay equal.
	/// </summary>
	public bool showGUI = false;
	public UnityEngine.GUIStyle customButton_stop = null;
	/// <summary>
	/// Signed speed in units per second along each player car's local z axis. The slider overwrites
	/// it on every OnGUI pass, and negative values run the player's train backwards.
	/// </summary>
	public float trainspeed = 5;
	public float ButtonXDivisor = 0;
	public UnityEngine.GameObject techno = null;
	public UnityEngine.GUISkin prettify = null;
	public float SpareScale = 0;
	public float ScrollbarYDivisor = 0;
	public float ScrollbarWidthDivisor = 0;
	public float ScrollbarHeightDivisor = 0;
	public float ButtonYDivisor = 0;
	public float SpareOffset = 0;
	/// <summary>
	/// True while the player's train runs. Only test changes it, and Update leaves the player's
	/// cars and wheels still while it is false.
	/// </summary>
	public bool operate = false;
	public bool operateb = false;
	public UnityEngine.GameObject car_a = null;
	public UnityEngine.GameObject Trailer = null;
	public UnityEngine.GameObject Trailer2 = null;
	public UnityEngine.GameObject Trailer3 = null;
	public UnityEngine.GameObject Trailer4 = null;
	public UnityEngine.GameObject Trailer5 = null;
	public UnityEngine.GameObject Wheel1 = null;
	public UnityEngine.GameObject Wheel2 = null;
	public UnityEngine.GameObject Wheel3 = null;
	public UnityEngine.GameObject car_b = null;
	public UnityEngine.GameObject Trailerb = null;
	public UnityEngine.GameObject Trailerb2 = null;
	public UnityEngine.GameObject Trailerb3 = null;
	public UnityEngine.GameObject car_c = null;
	public UnityEngine.GameObject Trailerc = null;
	public UnityEngine.GameObject Trailerc2 = null;
	public UnityEngine.GameObject Trailerc3 = null;
	public float ButtonXOffsetDivisor = 0;
	public UnityEngine.AudioClip clickfile = null;
	public UnityEngine.ParticleEmitter SteamParticles = null;
	public UnityEngine.GUIStyle customButton = null;
	public UnityEngine.GUIStyle customButton_exit = null;
/// <summary>
/// Runs at the fixed timestep. Each check assigns a screen orientation only when the device reports
/// that orientation and the screen currently differs. Face-up, face-down or unknown readings
/// therefore leave the layout unchanged.
/// </summary>
virtual public void FixedUpdate() {
	if (UnityEngine.Input.deviceOrientation == UnityEngine.DeviceOrientation.LandscapeLeft && UnityEngine.iPhoneSettings.screenOrientation != UnityEngine.iPhoneScreenOrientation.LandscapeLeft) {
		UnityEngine.iPhoneSettings.screenOrientation = UnityEngine.iPhoneScreenOrientation.LandscapeLeft;
	}
	if (UnityEngine.Input.deviceOrientation == UnityEngine.DeviceOrientation.LandscapeRight && UnityEngine.iPhoneSettings.screenOrientation != UnityEngine.iPhoneScreenOrientation.LandscapeRight) {
		UnityEngine.iPhoneSettings.screenOrientation = UnityEngine.iPhoneScreenOrientation.LandscapeRight;
	}
	if (UnityEngine.Input.deviceOrientation == UnityEngine.DeviceOrientation.Portrait && UnityEngine.iPhoneSettings.screenOrientation != UnityEngine.iPhoneScreenOrientation.Portrait) {
		UnityEngine.iPhoneSettings.screenOrientation = UnityEngine.iPhoneScreenOrientation.Portrait;
	}
	if (UnityEngine.Input.deviceOrientation == UnityEngine.DeviceOrientation.PortraitUpsideDown && UnityEngine.iPhoneSettings.screenOrientation != UnityEngine.iPhoneScreenOrientation.PortraitUpsideDown) {
		UnityEngine.iPhoneSettings.screenOrientation = UnityEngine.iPhoneScreenOrientation.PortraitUpsideDown;
	}
}

virtual public void OnGUI() {
	// Empty styles stand in for unassigned ones, so GUI.Button below always receives a style
	// object.
	if (customButton == null) {
		customButton = new UnityEngine.GUIStyle();
	}
	if (customButton_stop == null) {
		customButton_stop = new UnityEngine.GUIStyle();
	}
	if (customButton_exit == null) {
		customButton_exit = new UnityEngine.GUIStyle();
	}
	// Both halves set GUI.skin and draw the same slider and exit button. They differ in which
	// start/stop style is shown.
	if (showGUI) {
		UnityEngine.GUI.skin = prettify;
		// Controls appear only on a strictly landscape or strictly portrait screen. If width
		// equals height, neither branch runs and nothing is drawn.
		if (UnityEngine.Screen.width > UnityEngine.Screen.height) {
			// Top value 50, bottom value -25 and thumb size 25, so pulling the bar down slows the
			// train and can reverse it. Screen sizes are ints and divide as integers: on 1024×768
			// the bar's x is 1024 - 128 = 896.
			trainspeed = UnityEngine.GUI.VerticalScrollbar(new UnityEngine.Rect((UnityEngine.Screen.width - UnityEngine.Screen.width / 8), UnityEngine.Screen.height / ScrollbarYDivisor, UnityEngine.Screen.width / ScrollbarWidthDivisor, UnityEngine.Screen.height / ScrollbarHeightDivisor), trainspeed, 25, 50, -25, "verticalscrollbar");
			// These style values are written after the bar is drawn, so they shape the next pass.
			// On 1024×768 the bar is 128 wide with left padding 1024 / -200 = -5 and height 512,
			// and the thumb is 128×64.
			prettify.verticalScrollbar.fixedWidth = (UnityEngine.Screen.width / 8);
			prettify.verticalScrollbar.padding.left = UnityEngine.Screen.width / -200;
			prettify.verticalScrollbar.fixedHeight = UnityEngine.Screen.height / 1.5f;
			prettify.verticalScrollbarThumb.fixedWidth = (UnityEngine.Screen.width / 8);
			prettify.verticalScrollbarThumb.fixedHeight = (UnityEngine.Screen.width / 16);
			// A square start/stop button, one eighth of the screen width per side. A click runs
			// test, then flips showGUI so the stop style is drawn from the next pass.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / ButtonXDivisor - UnityEngine.Screen.width / ButtonXOffsetDivisor, UnityEngine.Screen.height / ButtonYDivisor, (UnityEngine.Screen.width / 8), (UnityEngine.Screen.width / 8)), "", customButton)) {
				test();
				showGUI = false;
			}
			// Top-right exit button, one sixth of the width wide and height/100 from the top. It
			// plays the click on this object's own audio source and then loads the Menu scene.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width - UnityEngine.Screen.width / 6), (UnityEngine.Screen.height / 100), (UnityEngine.Screen.width / 6), (UnityEngine.Screen.width / 8)), "", customButton_exit)) {
				audio.PlayOneShot(clickfile);
				UnityEngine.Application.LoadLevel("Menu");
			}
		}
		else if (UnityEngine.Screen.width < UnityEngine.Screen.height) {
			// Portrait places the bar one sixth of the width from the right edge and sizes the
			// thumb by height. On 768×1024 this gives x = 640, padding 768 / -24 = -32, bar width
			// 96 and thumb 128×64.
			trainspeed = UnityEngine.GUI.VerticalScrollbar(new UnityEngine.Rect((UnityEngine.Screen.width - UnityEngine.Screen.width / 6), UnityEngine.Screen.height / ScrollbarYDivisor, UnityEngine.Screen.width / ScrollbarWidthDivisor, UnityEngine.Screen.height / ScrollbarHeightDivisor), trainspeed, 25, 50, -25, "verticalscrollbar");
			prettify.verticalScrollbar.padding.left = UnityEngine.Screen.width / -24;
			prettify.verticalScrollbar.fixedWidth = (UnityEngine.Screen.width / 8);
			prettify.verticalScrollbar.fixedHeight = UnityEngine.Screen.height / 1.5f;
			prettify.verticalScrollbarThumb.fixedWidth = (UnityEngine.Screen.height / 8);
			prettify.verticalScrollbarThumb.fixedHeight = (UnityEngine.Screen.height / 16);
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / ButtonXDivisor - UnityEngine.Screen.width / ButtonXOffsetDivisor, UnityEngine.Screen.height / ButtonYDivisor, (UnityEngine.Screen.width / 6), (UnityEngine.Screen.width / 6)), "", customButton)) {
				test();
				showGUI = false;
			}
			// In portrait the exit button is sized by height. On 768×1024 it is 170×128 at x = 768
			// - 170 = 598.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width - UnityEngine.Screen.height / 6), (UnityEngine.Screen.height / 100), (UnityEngine.Screen.height / 6), (UnityEngine.Screen.height / 8)), "", customButton_exit)) {
				audio.PlayOneShot(clickfile);
				UnityEngine.Application.LoadLevel("Menu");
			}
		}
	}
	else if (showGUI == false) {
		UnityEngine.GUI.skin = prettify;
		if (UnityEngine.Screen.width > UnityEngine.Screen.height) {
			trainspeed = UnityEngine.GUI.VerticalScrollbar(new UnityEngine.Rect((UnityEngine.Screen.width - UnityEngine.Screen.width / 8), UnityEngine.Screen.height / ScrollbarYDivisor, UnityEngine.Screen.width / ScrollbarWidthDivisor, UnityEngine.Screen.height / ScrollbarHeightDivisor), trainspeed, 25, 50, -25, "verticalscrollbar");
			prettify.verticalScrollbar.padding.left = UnityEngine.Screen.width / -200;
			prettify.verticalScrollbar.fixedWidth = (UnityEngine.Screen.width / 8);
			prettify.verticalScrollbar.fixedHeight = UnityEngine.Screen.height / 1.5f;
			prettify.verticalScrollbarThumb.fixedWidth = (UnityEngine.Screen.width / 8);
			prettify.verticalScrollbarThumb.fixedHeight = (UnityEngine.Screen.width / 16);
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / ButtonXDivisor - UnityEngine.Screen.width / ButtonXOffsetDivisor, UnityEngine.Screen.height / ButtonYDivisor, (UnityEngine.Screen.width / 8), (UnityEngine.Screen.width / 8)), "", customButton_stop)) {
				test();
				showGUI = true;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width - UnityEngine.Screen.width / 6), (UnityEngine.Screen.height / 100), (UnityEngine.Screen.width / 6), (UnityEngine.Screen.width / 8)), "", customButton_exit)) {
				audio.PlayOneShot(clickfile);
				UnityEngine.Application.LoadLevel("Menu");
			}
		}
		else if (UnityEngine.Screen.width < UnityEngine.Screen.height) {
			trainspeed = UnityEngine.GUI.VerticalScrollbar(new UnityEngine.Rect((UnityEngine.Screen.width - UnityEngine.Screen.width / 6), UnityEngine.Screen.height / ScrollbarYDivisor, UnityEngine.Screen.width / ScrollbarWidthDivisor, UnityEngine.Screen.height / ScrollbarHeightDivisor), trainspeed, 25, 50, -25, "verticalscrollbar");
			prettify.verticalScrollbar.padding.left = UnityEngine.Screen.width / -24;
			prettify.verticalScrollbar.fixedWidth = (UnityEngine.Screen.width / 8);
			prettify.verticalScrollbar.fixedHeight = UnityEngine.Screen.height / 1.5f;
			prettify.verticalScrollbarThumb.fixedWidth = (UnityEngine.Screen.height / 8);
			prettify.verticalScrollbarThumb.fixedHeight = (UnityEngine.Screen.height / 16);
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / ButtonXDivisor - UnityEngine.Screen.width / ButtonXOffsetDivisor, UnityEngine.Screen.height / ButtonYDivisor, (UnityEngine.Screen.width / 6), (UnityEngine.Screen.width / 6)), "", customButton_stop)) {
				test();
				showGUI = true;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width - UnityEngine.Screen.height / 6), (UnityEngine.Screen.height / 100), (UnityEngine.Screen.height / 6), (UnityEngine.Screen.height / 8)), "", customButton_exit)) {
				audio.PlayOneShot(clickfile);
				UnityEngine.Application.LoadLevel("Menu");
			}
		}
	}
}

/// <summary>
/// Flips operate and switches techno's audio and the single steam emitter to match. Sound and steam
/// therefore start and stop together with the movement in Update.
/// </summary>
virtual public void test() {
	if (operate) {
		techno.audio.enabled = false;
		SteamParticles.emit = false;
		operate = false;
	}
	else if (operate == false) {
		techno.audio.enabled = true;
		SteamParticles.emit = true;
		operate = true;
	}
}

virtual public void Update() {
	// Without the lead car the scene goes back to the menu, but the rest of this frame still runs.
	if (car_a == null) {
		UnityEngine.Application.LoadLevel("Menu");
	}
	// Pitch is a tenth of the speed's magnitude: speed 5 gives 0.5 and speed -10 gives 1.0. At
	// exactly zero neither branch runs, so the pitch keeps its previous value.
	if (!(trainspeed <= 0)) {
		techno.audio.pitch = trainspeed * .1f;
	}
	else if (!(trainspeed >= 0)) {
		techno.audio.pitch = trainspeed * -.1f;
	}
	// Each car moves deltaTime × trainspeed along its own z axis: a 0.02 s frame at speed 5 moves
	// it 0.1 units. The wheels turn 50 degrees per speed unit per second about x, which is 250°/s
	// at speed 5.
	if (operate && car_a != null) {
		car_a.transform.Translate(0, 0, UnityEngine.Time.deltaTime * trainspeed);
		Wheel1.transform.Rotate(UnityEngine.Time.deltaTime * trainspeed * 50, 0, 0);
		Wheel2.transform.Rotate(UnityEngine.Time.deltaTime * trainspeed * 50, 0, 0);
		Wheel3.transform.Rotate(UnityEngine.Time.deltaTime * trainspeed * 50, 0, 0);
	}
	// Trailers take the same step as the lead car so the gaps between cars stay constant.
	// Unassigned trailers are skipped one by one.
	if (operate && Trailer != null) {
		Trailer.transform.Translate(0, 0, UnityEngine.Time.deltaTime * trainspeed);
	}
	if (operate && Trailer2 != null) {
		Trailer2.transform.Translate(0, 0, UnityEngine.Time.deltaTime * trainspeed);
	}
	if (operate && Trailer3 != null) {
		Trailer3.transform.Translate(0, 0, UnityEngine.Time.deltaTime * trainspeed);
	}
	if (operate && Trailer4 != null) {
		Trailer4.transform.Translate(0, 0, UnityEngine.Time.deltaTime * trainspeed);
	}
	if (operate && Trailer5 != null) {
		Trailer5.transform.Translate(0, 0, UnityEngine.Time.deltaTime * trainspeed);
	}
	// The second train ignores operate and the slider and always moves 14 units per second along
	// its local z axis.
	if (car_b != null) {
		car_b.transform.Translate(0, 0, UnityEngine.Time.deltaTime * 14);
	}
	if (Trailerb != null) {
		Trailerb.transform.Translate(0, 0, UnityEngine.Time.deltaTime * 14);
	}
	if (Trailerb2 != null) {
		Trailerb2.transform.Translate(0, 0, UnityEngine.Time.deltaTime * 14);
	}
	if (Trailerb3 != null) {
		Trailerb3.transform.Translate(0, 0, UnityEngine.Time.deltaTime * 14);
	}
	// The third train also runs at 14 units per second whatever the player does. Any of its cars
	// left unassigned is simply not moved.
	if (car_c != null) {
		car_c.transform.Translate(0, 0, UnityEngine.Time.deltaTime * 14);
	}
	if (Trailerc != null) {
		Trailerc.transform.Translate(0, 0, UnityEngine.Time.deltaTime * 14);
	}
	if (Trailerc2 != null) {
		Trailerc2.transform.Translate(0, 0, UnityEngine.Time.deltaTime * 14);
	}
	if (Trailerc3 != null) {
		Trailerc3.transform.Translate(0, 0, UnityEngine.Time.deltaTime * 14);
	}
}

virtual public void Main() {
}

}
