/*
 * Scrolls the material's main texture every frame; both offsets are total elapsed time times a
 * speed, so the scroll rate does not depend on frame rate.
 */
using UnityEngine;

	[System.Serializable]
	public class BeaconAnimation  : MonoBehaviour
	{
	public float scrollSpeed_x = 0.5f;
	public float scrollSpeed_y = 10;
	
	// Update is called once per frame
	public void Update () 
	{
		float offset_x = Time.time * scrollSpeed_x;
		float offset_y = Time.time * scrollSpeed_y;
		renderer.material.mainTextureOffset = new Vector2(offset_x, offset_y);
	}

	public void Main () {

	}

	}
