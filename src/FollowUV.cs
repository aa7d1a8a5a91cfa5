/*
 * Each frame, sets the material's texture offset to world position divided by localScale and
 * parralax.
 */
using UnityEngine;

public class FollowUV : MonoBehaviour {

	public float parralax = 2.0f;

	void Update () {
		MeshRenderer mr = GetComponent<MeshRenderer> ();
		Material mat = mr.material;
		Vector2 offset = mat.mainTextureOffset;
		// E.g. x 8, scale 2, parralax 2 gives offset 2.
		offset.x =  transform.position.x / transform.localScale.x/ parralax;
		offset.y = transform.position.y / transform.localScale.y / parralax;
		mat.mainTextureOffset = offset;
	}
}
