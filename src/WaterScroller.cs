/*
 * Scrolls the material's main texture over time. It also asks the main camera for a depth texture
 * when the shader is supported.
 */
using UnityEngine;

public class WaterScroller : MonoBehaviour {

	public float scrollSpeed = 0.1f;
	
	// Update is called once per frame
	void Update () {
		if (GetComponent<Renderer>().material.shader.isSupported) {
			// The OR keeps any depth texture modes already set on the camera.
			Camera.main.depthTextureMode |= DepthTextureMode.Depth;
		}
		
		// With scrollSpeed 0.1, at 20 s the offset is (0.2, 2), so the y axis scrolls ten times
		// faster than x.
		float offset = Time.time * scrollSpeed;
		Vector2 textureOffset = new Vector2 (offset/10, offset);
		GetComponent<Renderer>().sharedMaterial.SetTextureOffset ("_MainTex", textureOffset);
		
	}
}
