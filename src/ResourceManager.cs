using UnityEngine;
using UnityEngine.UI;

public class ResourceManager : MonoBehaviour {
	public int Crystals;
	public int Gas;
	public int Steel;
	public int Credits;
	public int Nukepluto;
	public int Containers;
	public int Hypercube;
	public int Hyperezh;
	public GameObject CrystalsTextObject;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		// The Text is fetched every frame, so CrystalsTextObject must carry a Text component; only
		// Crystals is shown.
		Text CrystalsText = CrystalsTextObject.GetComponent<Text> ();
		CrystalsText.text = "Crystals " + Crystals.ToString ();

	}
}
