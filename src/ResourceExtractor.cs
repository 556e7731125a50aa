using UnityEngine;

public class ResourceExtractor : MonoBehaviour {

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
			// Each player entry starts a repeating harvest, ended on exit: the first crystal comes after
			// delay seconds, then one every miningRate seconds.
			InvokeRepeating ("ResourceHarvesting", delay, miningRate);
		}

	}

	void OnTriggerExit (Collider other) {

		if(other.gameObject == player) {
			CancelInvoke ("ResourceHarvesting");
		}
	}

	void ResourceHarvesting () {

		ResourceMgr.Crystals = ResourceMgr.Crystals + 1;
	}
}
