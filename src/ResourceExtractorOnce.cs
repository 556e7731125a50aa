/*
 * When the player enters the trigger, waits delay seconds, adds one crystal to the linked
 * ResourceManager, then destroys its own object.
 */
using UnityEngine;



public class ResourceExtractorOnce : MonoBehaviour {

	public float miningRate;
	public float delay;
	public GameObject ResourceManagerObj;

	ResourceManager ResourceMgr;
	GameObject player;

	// Use this for initialization
	void Awake () {

		player = GameObject.FindWithTag ("Player");
		ResourceMgr = ResourceManagerObj.GetComponent<ResourceManager> ();
	}

	void OnTriggerEnter (Collider other) {

		if(other.gameObject == player) {
			InvokeRepeating ("ResourceHarvesting", delay, miningRate);

		}
	}

	void ResourceHarvesting () {

		ResourceMgr.Crystals = ResourceMgr.Crystals + 1;
		// Destroying the object stops the repeating invoke, so the first harvest is the last.
		Destroy(gameObject);
	}
}
