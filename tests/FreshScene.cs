using System;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-in's state is static: the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts from a fresh scene and fresh PlayerPrefs, with no key held, and reads what the game writes out.
public abstract class FreshScene {

	protected StringWriter output = new StringWriter ();

	protected FreshScene () {
		// Everything the game prints is captured here so that tests can read it back.
		Console.SetOut (output);
		PlayerPrefs.DeleteAll ();
		Engine.GiveScenes ();
		Application.LoadLevel ("Fresh");
		Application.hasQuit = false;
		Input.Hold (KeyCode.Escape, false);
		// Default frame step is a quarter second; tests that need other timing set their own.
		Time.deltaTime = 0.25f;
	}

	// Loads a scene and builds it as the example does.
	protected static void Load (string scene) {
		Application.LoadLevel (scene);
		Engine.Open ();
	}

	protected static T Script<T> (string name) where T : Component {
		return GameObject.Find (name).GetComponent<T> ();
	}
}
