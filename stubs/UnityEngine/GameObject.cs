// Stands in for the Unity engine, which is not rebuilt: a named object of the loaded scene and its components.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class GameObject : Object {

		// The objects of the loaded scene, in the order they were made.
		public static List<GameObject> scene = new List<GameObject> ();

		List<Component> components = new List<Component> ();

		public string tag = "Untagged";

		public bool activeSelf { get; private set; }

		public Transform transform { get; private set; }

		public GameObject gameObject { get { return this; } }

		public GameObject (string name) {
			this.name = name;
			activeSelf = true;
			AddComponent<Transform> ();
			scene.Add (this);
		}

		public static GameObject Find (string name) {
			return scene.Find (obj => obj.name == name && obj.activeSelf);
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component component in components)
				if (component is T found) return found;
			return null;
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent (typeof (T));
		}

		// A Transform, such as a RectTransform, takes the place of the one the object had.
		public Component AddComponent (Type type) {
			Component component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			if (component is Transform newTransform) {
				components.Remove (transform);
				transform = newTransform;
			}
			components.Add (component);
			return component;
		}

		// Calls the method of that name, private ones too, on each of the object's scripts.
		public void SendMessage (string methodName, object value = null) {
			foreach (Component component in components.ToArray ()) {
				if (!(component is MonoBehaviour)) continue;
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke (component, method.GetParameters ().Length == 0 ? null : new object[] { value });
			}
		}
	}
}
