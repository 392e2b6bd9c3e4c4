/*
 * Runs the engine's side of a game without Unity: it fills the scene list, builds each scene's
 * objects by name, and sends Start and Update by SendMessage. A script asks for a scene with
 * Application.LoadLevel, which only renames the loaded scene and empties GameObject.scene. Step
 * sees the new name differ from built and calls Open, which builds the objects and starts them.
 * Messages reach objects in the order they were made, so the order of Make calls sets the order
 * scripts run.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// The engine's part, which Unity does in the game: the scene list, each scene's objects and the frame loop.

public static class Engine {

	/// <summary>
	/// The name of the scene whose objects were built; Step compares it with
	/// Application.loadedLevelName to notice that a script asked for another scene.
	/// </summary>
	static string built;

	public static void GiveScenes () {
		Application.scenes = new List<string> { "StudioLogo", "GameLogo", "Menu", "MenuLevels", "TryAgain" };
		// GameLev1 to GameLev31 follow the five menu scenes at indices 5 to 35, so level N sits at
		// index N + 4.
		for (int level = 1; level <= 31; level++) Application.scenes.Add ("GameLev" + level);
	}

	public static GameObject Make (string name, params Type[] scripts) {
		GameObject obj = new GameObject (name);
		// Scripts are added in the given order, which is the order SendMessage calls them on this
		// object.
		foreach (Type script in scripts) obj.AddComponent (script);
		return obj;
	}

	// A UI object, whose transform is a RectTransform.
	static GameObject MakeUI (string name) {
		return Make (name, typeof (RectTransform));
	}

	static void StartScene () {
		// A copy of the list is walked, so objects made during Start join the scene but are not
		// sent Start here.
		foreach (GameObject obj in GameObject.scene.ToArray ())
			if (obj.activeSelf) obj.SendMessage ("Start");
	}

	public static void Frames (int count) {
		// Each frame walks a fresh copy. A LoadLevel during a frame empties the scene, but only
		// Step builds the new one, so the later frames of the same call find no objects.
		for (int i = 0; i < count; i++)
			foreach (GameObject obj in GameObject.scene.ToArray ())
				if (obj.activeSelf) obj.SendMessage ("Update");
	}

	// One frame; a scene asked for with LoadLevel replaces the old one at its end.
	public static void Step () {
		Frames (1);
		if (Application.loadedLevelName != built) Open ();
	}

	// Builds the loaded scene and starts its scripts.
	public static void Open () {
		built = Application.loadedLevelName;
		Console.WriteLine ("scene " + Application.loadedLevel + ": " + built);
		Build (built);
		StartScene ();
	}

	public static void RunUntil (string scene) {
		for (int frame = 0; built != scene; frame++) {
			// Steps 0 to 999 are tried before the run stops with an exception; a scene already
			// built returns at once without a step.
			if (frame == 1000) throw new Exception ("scene " + scene + " did not load");
			Step ();
		}
	}

	static void Build (string scene) {
		if (scene == "StudioLogo") Make ("LogoTimer", typeof (LogoTimer));
		if (scene == "GameLogo") {
			Make ("PartSystem");
			Make ("Logo", typeof (SpriteRenderer));
			Make ("Intro", typeof (Intro), typeof (LogoTimerGame));
		}
		if (scene == "Menu") {
			MakeUI ("Button");
			MakeUI ("TextStart");
			MakeUI ("ButtonSubMenu");
			MakeUI ("Text");
			MakeUI ("ButtonE");
			MakeUI ("TextExit");
			Make ("Klick", typeof (AudioSource));
			Make ("Canvas", typeof (StartGame), typeof (OpenSubMenu), typeof (ExitGame), typeof (Advertise));
		}
		if (scene == "MenuLevels") {
			for (int level = 2; level <= 30; level++) MakeUI ("Text" + level);
			MakeUI ("Menu");
			MakeUI ("TextMenu");
			Make ("Klick", typeof (AudioSource));
			Make ("Canvas", typeof (LevelSelector), typeof (MenuSelectMenu), typeof (BackToMenu));
		}
		if (scene == "TryAgain") {
			MakeUI ("TryAgain");
			MakeUI ("TextAgain");
			MakeUI ("Menu");
			MakeUI ("TextMenu");
			Make ("Klick", typeof (AudioSource));
			Make ("Canvas", typeof (tryagain));
		}
		// GameLev31 gets only the win canvas. Any other GameLev name is a level whose number
		// follows the seven letters, so GameLev12 builds level 12. A name matched nowhere here
		// builds no objects.
		if (scene == "GameLev31") Make ("Canvas", typeof (winagame), typeof (BackToMenu));
		else if (scene.StartsWith ("GameLev")) BuildLevel (int.Parse (scene.Substring (7)));
	}

	// The level's own trigger class, by its number.
	static Type Trigger (int level) {
		// For example, 1 gives ScreenTrigger, 7 gives ScreenTriggerL7, 23 gives LevelScript23 and
		// 12 gives LevelScriptL12.
		string name = level == 1 ? "ScreenTrigger" : level <= 10 ? "ScreenTriggerL" + level : level == 11 ? "LevelTriggerL11" : level == 23 ? "LevelScript23" : "LevelScriptL" + level;
		// The lookup is by full type name in the assembly holding ScreenTrigger, so the class must
		// sit outside any namespace; an unmatched name returns null.
		return typeof (ScreenTrigger).Assembly.GetType (name);
	}

	// One layout serves every level. ControlLeft comes before ControlRight, and both before StartText and Explo, which each frame hide what the controls show.
	static void BuildLevel (int level) {
		Make ("Back", typeof (BackBTN));
		MakeUI ("StartBtn");
		Make ("inst_0");
		Make ("Canvas", typeof (StartButton));
		Make ("röhre");
		Make ("mitte", typeof (SpriteRenderer)).tag = "Player";
		Make ("rechts", typeof (SpriteRenderer), typeof (Animator)).tag = "Prechts";
		Make ("links", typeof (SpriteRenderer), typeof (Animator)).tag = "Plinks";
		Make ("Particleleft");
		Make ("Particleright");
		Make ("Explosion");
		Make ("Explosionright");
		Make ("Steuerungssound", typeof (AudioSource));
		Make ("ExploSound", typeof (AudioSource));
		Make ("Left", typeof (ControlLeft));
		Make ("Right", typeof (ControlRight));
		Make ("StartText", typeof (SpriteRenderer), typeof (StartTextScript));
		Make ("Explo", typeof (Explo));
		Make ("Course", typeof (MoveCourse), typeof (CollisionCourse));
		Make ("EndOfCourse", typeof (Collider2D)).tag = "EndOfCousrse";
		Make ("Music", typeof (AudioSource), typeof (Music));
		Make ("Stars", typeof (ParticleSpace));
		Make ("TrackTrigger");
		Make ("ScreenTrigger", Trigger (level));
		Make ("Blaster", typeof (BlasterMove), typeof (BlasterCont));
		// Three objects, Blaster1 to Blaster3, have their bodies made kinematic.
		for (int i = 1; i <= 3; i++) Make ("Blaster" + i, typeof (Rigidbody2D), typeof (CollisionAll)).GetComponent<Rigidbody2D> ().isKinematic = true;
		// Each obstacle is named after its class. GravityControl and DestroyObj get each message
		// before the obstacle's own class, and CollisionAll gets it after.
		foreach (Type obstacle in new[] { typeof (CrossJump), typeof (CrossJumpLR), typeof (ForceRandom), typeof (ForceRandomNeu), typeof (Platte), typeof (Platte1), typeof (hexagon) })
			Make (obstacle.Name, typeof (ConstantForce2D), typeof (Rigidbody2D), typeof (GravityControl), typeof (DestroyObj), obstacle, typeof (CollisionAll));
		Make ("hexagonPink", typeof (hexagonPink), typeof (CollisionAll));
		Make ("triangle", typeof (AudioSource), typeof (ObjektSound), typeof (triangle), typeof (CollisionAll));
		// Seven objects: GummiPart, then GummiPart (1) to GummiPart (6).
		for (int i = 0; i <= 6; i++) Make (i == 0 ? "GummiPart" : "GummiPart (" + i + ")", typeof (GummiScript), typeof (CollisionAll));
		Make ("Switch", typeof (ObjSwitch));
	}
}
