/*
 * Checks the rules the jobs rest on: level locks, the unlock that only rises, which tags count as
 * a crash, and the ranges and steps of the obstacles' forces, spins and sweeps. Crashes reloads
 * GameLev1 on each call, so each hit starts from a fresh level.
 */
using System;
using UnityEngine;
using Xunit;
using static Engine;

// The rules, branches and error paths that the jobs rest on.
public class RuleTests : FreshScene {

	[Fact]
	public void LockedLevelDoesNotOpenButLevelOneAlwaysDoes () {
		// At LevelMenu 5, level 6 neither clicks nor leaves the menu, while level 1 opens even at
		// 0.
		PlayerPrefs.SetInt ("LevelMenu", 5);
		Load ("MenuLevels");
		LevelSelector selector = Script<LevelSelector> ("Canvas");
		selector.StartLsix ();
		Assert.False (Script<AudioSource> ("Klick").isPlaying);
		Assert.Equal ("MenuLevels", Application.loadedLevelName);
		PlayerPrefs.SetInt ("LevelMenu", 0);
		selector.StartLone ();
		Assert.Equal ("GameLev1", Application.loadedLevelName);
	}

	[Fact]
	public void EnteringAnEarlierLevelDoesNotLowerTheUnlock () {
		// At 9, entering level 7 leaves the unlock at 9.
		PlayerPrefs.SetInt ("LevelMenu", 9);
		Load ("GameLev7");
		Assert.Equal (9, PlayerPrefs.GetInt ("LevelMenu"));
	}

	// Hits the obstacle, or the course, with the object of that name under the given tag.
	static bool Crashes (string target, string hitter, string tag) {
		Load ("GameLev1");
		GameObject other = GameObject.Find (hitter);
		other.tag = tag;
		GameObject.Find (target).SendMessage ("OnCollisionEnter2D", new Collision2D (other));
		bool sounded = Script<AudioSource> ("ExploSound").isPlaying;
		// The explosion sound and the Explosion flag must agree, so either one shows a crash.
		Assert.Equal (sounded, PlayerPrefs.GetInt ("Explosion") == 1);
		return sounded;
	}

	[Fact]
	public void OnlyTheShipsPartsCrashIntoObstaclesAndOnlyTheShipIntoTheCourse () {
		// Ship parts crash into the triangle and the ship's middle into the course; an untagged
		// hexagon does not and leaves the triangle active.
		Assert.True (Crashes ("triangle", "rechts", "Prechts"));
		Assert.True (Crashes ("triangle", "links", "Plinks"));
		Assert.True (Crashes ("Course", "mitte", "Player"));
		Assert.False (Crashes ("triangle", "hexagon", "Untagged"));
		Assert.True (GameObject.Find ("triangle").activeSelf);
		Assert.False (Crashes ("Course", "rechts", "Prechts"));
	}

	[Fact]
	public void ObstaclesPushSpinAndWobbleWithinTheirBounds () {
		Load ("GameLev1");
		Script<StartButton> ("Canvas").Startknopf ();
		Transform pink = GameObject.Find ("hexagonPink").transform, gummi = GameObject.scene.Find (part => part.name == "GummiPart").transform;
		// Setting most to -3 makes a pink hexagon that never passes -3 fail; only frames 50 to 99
		// count.
		float least = 0, most = -3;
		for (int i = 0; i < 100; i++) {
			Frames (1);
			Assert.InRange (Script<ConstantForce2D> ("CrossJump").force.x, 1, 5);
			Assert.Equal (Script<ConstantForce2D> ("CrossJump").force.x, Script<ConstantForce2D> ("CrossJump").force.y);
			Assert.InRange (Script<ConstantForce2D> ("CrossJumpLR").force.x, -5, 5);
			Assert.InRange (Script<ConstantForce2D> ("ForceRandom").force.x, 1, 30);
			Assert.InRange (Script<ConstantForce2D> ("ForceRandomNeu").force.x, -15, 5);
			Assert.InRange (Script<ConstantForce2D> ("ForceRandomNeu").force.y, 1, 30);
			Assert.InRange (Script<ConstantForce2D> ("Platte").force.x, 0, 4);
			Assert.InRange (Script<ConstantForce2D> ("Platte1").force.x, -4.09f, 0);
			if (i >= 50) {
				least = Math.Min (least, pink.position.x);
				most = Math.Max (most, pink.position.x);
			}
		}
		Assert.InRange (gummi.localScale.x, 0.25f, 0.5f);
		Assert.InRange (least, -3.2f, -3);
		Assert.InRange (most, -1.2f, -1);
		Assert.InRange (gummi.localEulerAngles.z, 1, 365);
		Transform triangle = GameObject.Find ("triangle").transform;
		float angle = triangle.localEulerAngles.z;
		Frames (1);
		// Each frame turns the triangle by 30, and at 359 or more it wraps to 1.
		Assert.Equal (angle + 30 >= 359 ? 1 : angle + 30, triangle.localEulerAngles.z);

		ConstantForce2D hexagon = Script<ConstantForce2D> ("hexagon");
		// The force starts at (11, 11), gains 1 a frame to reach 89 after 78 frames, then flips to
		// -89.
		Assert.Equal (new Vector2 (11, 11), hexagon.force);
		Frames (78);
		Assert.Equal (89, hexagon.force.x);
		Frames (1);
		Assert.Equal (-89, hexagon.force.x);
	}
}
