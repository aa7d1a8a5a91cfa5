using UnityEngine;

public class JetMover : MonoBehaviour {

	Rigidbody rb;

	public float spead;


	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody> ();
		rb.velocity = transform.forward * spead;
	}
	
	// Update is called once per frame
	void Update () {
		// Once the jet reaches z -155 or less it is halted and stays there.
		if(transform.position.z <= -155){
			rb.velocity = Vector3.zero;
		}
	}

	void OnEnable(){
		// OnEnable runs before Start on the first enable, when rb is still null, so the velocity
		// is only set here on later re-enables.
		if (rb != null) {
			rb.velocity = transform.forward * spead;
		}
	}
}
