/// <summary>
/// Drives the player's train and two other trains that always run, and draws the touch controls for
/// them with the immediate-mode GUI. Each OnGUI pass reads the slider into trainspeed. The
/// start/stop button calls test, which flips operate and, with it, the engine sound on techno and
/// the steam emitter. showGUI is flipped alongside so the other button style is drawn. Update reads
/// trainspeed and operate every frame to set the engine pitch and move the cars, wheels and the two
/// other trains. FixedUpdate keeps the screen orientation matched to the device.
/// </summary>
[System.Serializable]
public class TrainControlTwoCars : UnityEngine.MonoBehaviour {
	public bool showGUI = false;
	public UnityEngine.GUIStyle customButton_stop = null;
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
	public float ButtonXOffsetDivisor = 0;
	public UnityEngine.AudioClip clickfile = null;
	public UnityEngine.ParticleEmitter SteamParticles = null;
	public UnityEngine.ParticleEmitter SteamParticles2 = null;
	public UnityEngine.GUIStyle customButton = null;
	public UnityEngine.GUIStyle customButton_exit = null;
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
	if (customButton == null) {
		customButton = new UnityEngine.GUIStyle();
	}
	if (customButton_stop == null) {
		customButton_stop = new UnityEngine.GUIStyle();
	}
	if (customButton_exit == null) {
		customButton_exit = new UnityEngine.GUIStyle();
	}
	if (showGUI) {
		UnityEngine.GUI.skin = prettify;
		if (UnityEngine.Screen.width > UnityEngine.Screen.height) {
			trainspeed = UnityEngine.GUI.VerticalScrollbar(new UnityEngine.Rect((UnityEngine.Screen.width - UnityEngine.Screen.width / 8), UnityEngine.Screen.height / ScrollbarYDivisor, UnityEngine.Screen.width / ScrollbarWidthDivisor, UnityEngine.Screen.height / ScrollbarHeightDivisor), trainspeed, 25, 50, -25, "verticalscrollbar");
			prettify.verticalScrollbar.fixedWidth = (UnityEngine.Screen.width / 8);
			prettify.verticalScrollbar.padding.left = UnityEngine.Screen.width / -200;
			prettify.verticalScrollbar.fixedHeight = UnityEngine.Screen.height / 1.5f;
			prettify.verticalScrollbarThumb.fixedWidth = (UnityEngine.Screen.width / 8);
			prettify.verticalScrollbarThumb.fixedHeight = (UnityEngine.Screen.width / 16);
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / ButtonXDivisor - UnityEngine.Screen.width / ButtonXOffsetDivisor, UnityEngine.Screen.height / ButtonYDivisor, (UnityEngine.Screen.width / 8), (UnityEngine.Screen.width / 8)), "", customButton)) {
				test();
				showGUI = false;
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
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / ButtonXDivisor - UnityEngine.Screen.width / ButtonXOffsetDivisor, UnityEngine.Screen.height / ButtonYDivisor, (UnityEngine.Screen.width / 6), (UnityEngine.Screen.width / 6)), "", customButton)) {
				test();
				showGUI = false;
			}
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

virtual public void test() {
	if (operate) {
		techno.audio.enabled = false;
		SteamParticles.emit = false;
		SteamParticles2.emit = false;
		operate = false;
	}
	else if (operate == false) {
		techno.audio.enabled = true;
		SteamParticles.emit = true;
		SteamParticles2.emit = true;
		operate = true;
	}
}

virtual public void Update() {
	if (car_a == null) {
		UnityEngine.Application.LoadLevel("Menu");
	}
	if (!(trainspeed <= 0)) {
		techno.audio.pitch = trainspeed * .1f;
	}
	else if (!(trainspeed >= 0)) {
		techno.audio.pitch = trainspeed * -.1f;
	}
	if (operate && car_a != null) {
		car_a.transform.Translate(0, 0, UnityEngine.Time.deltaTime * trainspeed);
		Wheel1.transform.Rotate(UnityEngine.Time.deltaTime * trainspeed * 50, 0, 0);
		Wheel2.transform.Rotate(UnityEngine.Time.deltaTime * trainspeed * 50, 0, 0);
		Wheel3.transform.Rotate(UnityEngine.Time.deltaTime * trainspeed * 50, 0, 0);
	}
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
}

virtual public void Main() {
}

}
