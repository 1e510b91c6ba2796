/*
 * Sets texture tiling from the object's local scale so the texture keeps a fixed density when the
 * object is resized. ExecuteInEditMode makes this run in the editor as well.
 */
using UnityEngine;

[ExecuteInEditMode]
public class FixedTiling : MonoBehaviour {

	public float tileScale = 4f;
	// Use this for initialization
	void Start () {

		// A local scale of (2, 3) with tileScale 4 gives tiling (8, 12). Because sharedMaterial is
		// written, every renderer using that material gets the last value set.
		GetComponent<Renderer>().sharedMaterial.mainTextureScale = new Vector2 (transform.localScale.x*tileScale, transform.localScale.y*tileScale);

	}
	
}
