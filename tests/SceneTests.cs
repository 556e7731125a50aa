/*
 * Runs the program's entry point with console output captured and checks chosen printed lines. It
 * then builds a smaller scene to check that a collider on an untagged object harvests nothing and
 * that a Ring2 with RingEnable left unset stays still.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SceneTests {
	/// <summary>
	/// Scene.Objects is static and shared, so each test clears it to start from an empty scene.
	/// </summary>
	public SceneTests () => Scene.Objects.Clear ();

	[Fact]
	public void StartHarvestsCrystalsAndTurnsTheRings () {
		var output = new StringWriter ();
		Console.SetOut (output);
		typeof (Program).Assembly.EntryPoint.Invoke (null, new object[] { new string[0] });
		Assert.Contains ("3: Crystals 1, Ring1 90, Ring2 400", output.ToString ());
		Assert.Contains ("4: Crystals 2,", output.ToString ());
		Assert.Contains ("12: Crystals 6, Ring1 90, Ring2 1300", output.ToString ());
	}

	[Fact]
	public void OtherCollidersHarvestNothingAndADisabledRingStaysStill () {
		new GameObject { tag = "Player" };
		var manager = new GameObject ();
		var resources = manager.AddComponent<ResourceManager> ();
		manager.AddComponent<Text> ();
		resources.CrystalsTextObject = manager;
		var extractor = new GameObject ().AddComponent<ResourceExtractor> ();
		extractor.ResourceManagerObj = manager;
		var ring = new GameObject ().AddComponent<Ring2> ();
		Scene.Tick (0);
		extractor.gameObject.SendMessage ("OnTriggerEnter", new GameObject ().AddComponent<Collider> ());
		// One five-second tick runs each due invoke only once and Update once.
		Scene.Tick (5);
		Assert.Equal (0, resources.Crystals);
		Assert.Equal (0, ring.transform.eulerAngles.y);
	}
}
