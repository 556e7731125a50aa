// A plain stand-in for the Unity engine: only what the scripts call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public record struct Vector3 (float x, float y, float z);

	public class Transform {
		public Vector3 eulerAngles;
		/// <summary>
		/// Adds components, so angles pass 360, unlike Unity's eulerAngles, which stay within 0 to
		/// 360.
		/// </summary>
		public void Rotate (Vector3 v) => eulerAngles = new (eulerAngles.x + v.x, eulerAngles.y + v.y, eulerAngles.z + v.z);
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		/// <summary>
		/// Only non-public methods are found, while Unity's SendMessage also calls public ones.
		/// </summary>
		internal void Call (string name, object value = null) =>
			GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (this, value == null ? null : new[] { value });
	}

	public class Collider : Component {}

	public class MonoBehaviour : Component {
		internal bool started;
		internal List<(string name, float time, float rate)> invokes = new ();
		public void InvokeRepeating (string name, float delay, float rate) => invokes.Add ((name, Scene.time + delay, rate));
		public void CancelInvoke (string name) => invokes.RemoveAll (i => i.name == name);
		/// <summary>
		/// Removes at once, while Unity destroys after the current Update loop.
		/// </summary>
		public static void Destroy (GameObject obj) => Scene.Objects.Remove (obj);
	}

	public class GameObject {
		public string tag;
		public Transform transform = new ();
		internal List<Component> components = new ();
		public GameObject () => Scene.Objects.Add (this);
		public T AddComponent<T> () where T : Component, new () {
			var c = new T { gameObject = this };
			components.Add (c);
			return c;
		}
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		public static GameObject FindWithTag (string tag) => Scene.Objects.Find (o => o.tag == tag);
		public void SendMessage (string name, object value) => components.ForEach (c => c.Call (name, value));
	}

	public static class Scene {
		public static List<GameObject> Objects = new ();
		public static float time;

		public static void Tick (float dt) {
			time += dt;
			var all = Objects.SelectMany (o => o.components).OfType<MonoBehaviour> ().ToList ();
			foreach (var b in all.Where (b => !b.started)) {
				b.started = true;
				b.Call ("Awake");
				b.Call ("Start");
			}
			foreach (var b in all)
				for (int i = 0; i < b.invokes.Count && Objects.Contains (b.gameObject); i++) {
					var (name, at, rate) = b.invokes[i];
					if (at <= time) {
						b.invokes[i] = (name, at + rate, rate);
						b.Call (name);
					}
				}
			foreach (var b in all.Where (b => Objects.Contains (b.gameObject)))
				b.Call ("Update");
		}
	}
}

namespace UnityEngine.UI {
	public class Text : Component {
		public string text;
	}
}
