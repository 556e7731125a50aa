/*
 * Builds a scene with a player tagged "Player", a text HUD, a resource manager, two extractors and
 * two rings. It starts the scene and sends the player's collider into both extractors. It then
 * prints the HUD text and ring angles after each quarter-second step.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

var player = new GameObject { tag = "Player" };
var collider = player.AddComponent<Collider> ();
var hud = new GameObject ();
var text = hud.AddComponent<Text> ();
var manager = new GameObject ();
manager.AddComponent<ResourceManager> ().CrystalsTextObject = hud;
var repeat = new GameObject ().AddComponent<ResourceExtractor> ();
repeat.ResourceManagerObj = manager;
repeat.delay = 1;
repeat.miningRate = 0.5f;
var once = new GameObject ().AddComponent<ResourceExtractorOnce> ();
once.ResourceManagerObj = manager;
once.delay = 0.5f;
once.miningRate = 0.5f;
var ring1 = new GameObject ().AddComponent<Ring1> ();
var ring2 = new GameObject ().AddComponent<Ring2> ();
ring2.RingEnable = true;
Scene.Tick (0);
repeat.gameObject.SendMessage ("OnTriggerEnter", collider);
once.gameObject.SendMessage ("OnTriggerEnter", collider);
// Step i ends at time i × 0.25, so the twelfth printout shows the scene at 3 seconds.
for (int i = 1; i <= 12; i++) {
	Scene.Tick (0.25f);
	Console.WriteLine ($"{i}: {text.text}, Ring1 {ring1.transform.eulerAngles.x}, Ring2 {ring2.transform.eulerAngles.y}");
}
