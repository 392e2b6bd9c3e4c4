/*
 * Plays one scripted run with a fixed frame time of 0.05 seconds. It loads scene 0 and waits
 * through the logos, presses menu buttons by calling their script methods, steers and crashes in
 * level 1, then wins each level by sending the trigger message by hand until the win scene, and
 * quits. Hits are sent by SendMessage with a made-up Collision2D or the course end's Collider2D.
 * Engine.RunUntil carries every scene change, so each step waits for the next scene's objects
 * before looking them up.
 */
using System;
using UnityEngine;

// One run of the game, played as a player would, with the engine's part done by Engine.

Time.deltaTime = 0.05f;
Engine.GiveScenes ();
Application.LoadLevel (0);
Engine.RunUntil ("GameLogo");
// Kept as a reference: once Menu is built, Find no longer sees the logo, but its renderer can
// still be read.
GameObject logo = GameObject.Find ("Logo");
Console.WriteLine ("particles at x " + GameObject.Find ("PartSystem").transform.position.x);
Engine.RunUntil ("Menu");
Console.WriteLine ("logo alpha " + logo.GetComponent<SpriteRenderer> ().color.a);

Console.WriteLine ("press the studio website");
GameObject.Find ("Canvas").GetComponent<Advertise> ().Website ();
Levels ();
Console.WriteLine ("press Start");
GameObject.Find ("Canvas").GetComponent<StartGame> ().GameStart ();
Engine.RunUntil ("GameLev1");
Console.WriteLine ("press the start button");
GameObject.Find ("Canvas").GetComponent<StartButton> ().Startknopf ();
Engine.Frames (1);
Steer ("Right");
Steer ("Left");
Console.WriteLine ("the triangle hits the ship");
// The Collision2D names mitte as the other object, as if the ship were hit.
GameObject.Find ("triangle").SendMessage ("OnCollisionEnter2D", new Collision2D (GameObject.Find ("mitte")));
Engine.RunUntil ("TryAgain");
Console.WriteLine ("press try again");
GameObject.Find ("Canvas").GetComponent<tryagain> ().tryAgain ();
Engine.RunUntil ("GameLev1");

// Each pass wins level N and waits for N + 1; after level 30 this reaches GameLev31, whose canvas
// has the mail button.
for (int level = 1; level <= 30; level++) {
	GameObject.Find ("Canvas").GetComponent<StartButton> ().Startknopf ();
	Engine.Frames (10);
	Console.WriteLine ("the course's end enters the trigger");
	// SendMessage passes the collider as the handler's one argument.
	GameObject.Find ("ScreenTrigger").SendMessage ("OnTriggerEnter2D", GameObject.Find ("EndOfCourse").GetComponent<Collider2D> ());
	Engine.RunUntil ("GameLev" + (level + 1));
}
Console.WriteLine ("press the mail button");
GameObject.Find ("Canvas").GetComponent<winagame> ().winmail ();
Escape ("Menu");

Levels ();
Console.WriteLine ("press Exit");
GameObject.Find ("Canvas").GetComponent<ExitGame> ().GameExit ();
while (!Application.hasQuit) Engine.Step ();
Console.WriteLine ("the game quits");

static void Levels () {
	Console.WriteLine ("press Levels");
	GameObject.Find ("Canvas").GetComponent<OpenSubMenu> ().SubMenu ();
	Engine.RunUntil ("MenuLevels");
	// One frame lets the level menu's scripts update before the count.
	Engine.Frames (1);
	int open = 1;
	// Level 1 has no Text object, so the count starts at 1. Find sees only active objects, so with
	// Text2 and Text3 active this gives 3.
	for (int level = 2; level <= 30; level++) if (GameObject.Find ("Text" + level) != null) open++;
	Console.WriteLine ("levels open: " + open);
	Escape ("Menu");
}

static void Escape (string scene) {
	Console.WriteLine ("press Escape");
	Input.Hold (KeyCode.Escape, true);
	Engine.RunUntil (scene);
	// Released afterwards, or GetKey would still report Escape in the next scene.
	Input.Hold (KeyCode.Escape, false);
}

static void Steer (string side) {
	GameObject control = GameObject.Find (side);
	control.SendMessage ("OnMouseDown");
	// The control gets a drag after each of 20 frames, then one more frame before the release.
	for (int frame = 0; frame < 20; frame++) {
		Engine.Frames (1);
		control.SendMessage ("OnMouseDrag");
	}
	Engine.Frames (1);
	control.SendMessage ("OnMouseUp");
	Console.WriteLine ("held " + side.ToLower () + ": ship width " + GameObject.Find ("mitte").transform.localScale.x + ", arms at " + GameObject.Find ("links").transform.position.x + " and " + GameObject.Find ("rechts").transform.position.x);
}
