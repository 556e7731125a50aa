using UnityEngine;
using UnityEngine.UI;

public class Ring1 : MonoBehaviour {

	public bool RingEnable;
	// Use this for initialization
	void Start () {
		// Tilts 90 degrees about local X, once, at start.
		transform.Rotate(new Vector3 (90, 0, 0));
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
