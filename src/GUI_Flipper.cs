/*
 * Draws a textured button at this object's projected screen position; clicking it mirrors the
 * object by flipping the sign of its x scale. Update recomputes the position each frame through
 * the camera chosen in Start, and OnGUI draws from it.
 */
using UnityEngine;

/*
 * Flips Gameobject in direction of Guiscreen button connected to the same script.
 */

	[System.Serializable]
	public class GUI_Flipper  : MonoBehaviour
	{
	public bool director;
			
	public Texture buttonTexture;

	public Vector3 offset = Vector3.up;
	public bool clampToScreen = false;
	public float clampBorderSize = 0.05f;
	public bool useMainCamera = true;				// Main Camera
	public Camera cameraToUse;						// Other Camera
		
	private Camera cam;




	private Vector3 screenPos;

	public void Start() {
		if(useMainCamera)
		cam = Camera.main;
		else
		cam = cameraToUse;
	}
	
	public void Update() {
		if(clampToScreen){
			Vector3 relativePos = cam.transform.InverseTransformPoint(transform.position);
			relativePos.z = Mathf.Max(relativePos.z, 1.0f);
			screenPos = cam.WorldToScreenPoint(cam.transform.TransformPoint(relativePos + offset));
			// The clamp bounds shrink by the texture's size; with a 64 by 64 texture on a 960 by
			// 640 screen, x stays within 0.05 to 895.95 and y within 0.05 to 575.95.
			screenPos = new Vector3(Mathf.Clamp(screenPos.x, clampBorderSize, Screen.width - (clampBorderSize + buttonTexture.width)), 
									Mathf.Clamp(screenPos.y, clampBorderSize, (Screen.height - (clampBorderSize+buttonTexture.height))), 
									screenPos.z);
		}else{
			screenPos = cam.WorldToScreenPoint(transform.position + offset);
		}
	}

	public void OnGUI() {

		// Screen y counts up from the bottom and GUI y counts down from the top, hence the
		// subtraction.
		if (GUI.Button(new Rect(screenPos.x, Screen.height - screenPos.y, buttonTexture.width, buttonTexture.height), buttonTexture)) test();
				

	}







	/// <summary>
	/// Alternates director and sets x scale to -1 or 1 to match, so each click mirrors the object.
	/// </summary>
	public void test () {


		if (director) {
		
			director=false;
			Vector3 vect = transform.localScale;
			vect.x = -1;
			transform.localScale = vect;  				 				
		}
		
		else if (!director) {
		
			director=true;
			Vector3 vect = transform.localScale;
			vect.x = 1;
			transform.localScale = vect; 
   		}

	}


	public void Main () {

	}

	}
