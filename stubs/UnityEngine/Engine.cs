// Stands in for the Unity engine, which is not rebuilt: saved values, scenes, time, keys, the screen and chance.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	// Kept in memory while the program runs.
	public static class PlayerPrefs {

		static Dictionary<string, object> values = new Dictionary<string, object> ();

		public static int GetInt (string key) {
			return values.TryGetValue (key, out object value) ? (int)value : 0;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static float GetFloat (string key) {
			return values.TryGetValue (key, out object value) ? (float)value : 0;
		}

		public static void SetFloat (string key, float value) {
			values[key] = value;
		}

		public static void DeleteAll () {
			values.Clear ();
		}
	}

	public static class Application {

		// The build's scene list, given by the engine's part.
		public static List<string> scenes = new List<string> ();

		public static int loadedLevel { get; private set; }
		public static string loadedLevelName { get; private set; }
		public static bool hasQuit;

		// The old scene's objects leave; the engine's part makes the new scene's.
		public static void LoadLevel (string name) {
			loadedLevel = scenes.IndexOf (name);
			loadedLevelName = name;
			GameObject.scene.Clear ();
		}

		public static void LoadLevel (int index) {
			LoadLevel (scenes[index]);
		}

		public static void Quit () {
			hasQuit = true;
		}

		public static void OpenURL (string url) {
			Console.WriteLine (url);
		}
	}

	public static class Time {

		public static float deltaTime;
	}

	public enum KeyCode {
		Escape
	}

	public static class Input {

		static HashSet<KeyCode> held = new HashSet<KeyCode> ();

		public static bool GetKey (KeyCode key) {
			return held.Contains (key);
		}

		public static void Hold (KeyCode key, bool down) {
			if (down) held.Add (key);
			else held.Remove (key);
		}
	}

	// A portrait phone screen unless set.
	public static class Screen {

		public static int width = 1080;
		public static int height = 1920;
	}

	public static class Random {

		static System.Random random = new System.Random ();

		public static int Range (int min, int max) {
			return random.Next (min, max);
		}

		public static float Range (float min, float max) {
			return min + (float)random.NextDouble () * (max - min);
		}
	}
}
