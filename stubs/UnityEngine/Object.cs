// Stands in for the Unity engine, which is not rebuilt: the base classes of objects and scripts.
using System;

namespace UnityEngine {

	public class Object {

		public string name;

		public static void Destroy (Object obj) {
			GameObject.scene.Remove (obj as GameObject);
		}
	}

	public class Component : Object {

		public GameObject gameObject { get; internal set; }
	}

	public class Behaviour : Component {

		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {

		public static void print (object message) {
			Console.WriteLine (message);
		}
	}
}
