using UnityEngine;
using UnityEngine.UI;

public class Ring2 : MonoBehaviour {

	public bool RingEnable;
	public int speed = 100;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if (RingEnable == true) {


			// Turns speed degrees each frame, so spin varies with frame rate.
			transform.Rotate(new Vector3 (0, speed, 0));
		}


		
	}
}
