/*
 * Scrolls the texture horizontally by one offset unit every ten seconds, independent of frame
 * rate.
 */
using UnityEngine;

public class ScrollUV : MonoBehaviour {
	
	void Update () {
		MeshRenderer mr = GetComponent<MeshRenderer>();
		Material mat = mr.material;
		Vector2 offset = mat.mainTextureOffset;
		offset.x += Time.deltaTime/10f;
		mat.mainTextureOffset = offset;
	}
}
