/*
 * Drives each scene of the game through its scripts. Load opens a scene from the reset state that
 * FreshScene gives. Frames steps it, and the asserts read scene names, PlayerPrefs, object state
 * and the console text the game writes. Several tests first set Time.deltaTime, because how many
 * frames a timed step takes depends on it. The engine state is static, so each test relies on the
 * base constructor's reset.
 */
using System;
using UnityEngine;
using Xunit;
using static Engine;

// One test for each job of the game, run through its scripts as the example joins them.
public class JobTests : FreshScene {

	[Fact]
	public void StudioLogoOpensGameLogoAfterThreeAndAHalfSeconds () {
		Load ("StudioLogo");
		// At 0.5 s a frame, six frames make 3 s and the scene stays; the seventh reaches 3.5 s and
		// GameLogo loads.
		Time.deltaTime = 0.5f;
		Frames (6);
		Assert.Equal ("StudioLogo", Application.loadedLevelName);
		Frames (1);
		Assert.Equal ("GameLogo", Application.loadedLevelName);
	}

	[Fact]
	public void GameLogoFadesInAndOpensMenu () {
		Load ("GameLogo");
		SpriteRenderer logo = Script<SpriteRenderer> ("Logo");
		// The stub camera's half view width is orthographicSize times the aspect, 5 × 1080 / 1920
		// = 2.8125, so the particle object must sit at x -2.8125, the left edge.
		Assert.Equal (-Camera.main.orthographicSize * Screen.width / Screen.height, GameObject.Find ("PartSystem").transform.position.x, 4);
		Assert.Equal (0, logo.color.a);
		Time.deltaTime = 0.5f;
		// The logo stays clear through 1 s, has started to show by 1.5 s, still holds the scene at
		// 5.5 s and opens Menu at 6 s.
		Frames (2);
		Assert.Equal (0, logo.color.a);
		Frames (1);
		Assert.True (logo.color.a > 0);
		Frames (8);
		Assert.Equal ("GameLogo", Application.loadedLevelName);
		Frames (1);
		Assert.Equal ("Menu", Application.loadedLevelName);
	}

	// Turns the text, stands the button at 90° and clicks; nothing happens until 0.5 s later.
	static void PressMenuButton<T> (string button, string text, Action<T> press) where T : Component {
		Load ("Menu");
		GameObject turned = GameObject.Find (button), label = GameObject.Find (text);
		AudioSource klick = Script<AudioSource> ("Klick");
		// The press calls the Canvas script's handler directly, with no frame stepped, so the turn
		// and the click sound must happen at once.
		press (Script<T> ("Canvas"));
		Assert.Equal (270, label.transform.localEulerAngles.z);
		Assert.Equal (90, turned.transform.localEulerAngles.z);
		Assert.True (klick.isPlaying);
		// One frame of the base's 0.25 s is too soon: neither the scene change nor the quit may
		// have happened yet.
		Frames (1);
		Assert.Equal ("Menu", Application.loadedLevelName);
		Assert.False (Application.hasQuit);
		Frames (1);
	}

	[Fact]
	public void MenuStartOpensTheFirstLevel () {
		// Each menu test names the button that turns, its label and the Canvas handler the press
		// calls.
		PressMenuButton<StartGame> ("Button", "TextStart", menu => menu.GameStart ());
		Assert.Equal ("GameLev1", Application.loadedLevelName);
	}

	[Fact]
	public void MenuLevelsOpensTheLevelMenu () {
		PressMenuButton<OpenSubMenu> ("ButtonSubMenu", "Text", menu => menu.SubMenu ());
		Assert.Equal ("MenuLevels", Application.loadedLevelName);
	}

	[Fact]
	public void MenuExitQuitsTheGame () {
		PressMenuButton<ExitGame> ("ButtonE", "TextExit", menu => menu.GameExit ());
		Assert.True (Application.hasQuit);
	}

	[Fact]
	public void WebsiteButtonOpensTheStudioSite () {
		Load ("Menu");
		Script<Advertise> ("Canvas").Website ();
		// OpenURL writes the address to the console, so the last captured line must be the studio
		// site address.
		Assert.EndsWith ("http://www.gamestudio.example" + Environment.NewLine, output.ToString ());
	}

	[Fact]
	public void LevelMenuShowsTheUnlockedLevelsAndOpensThem () {
		// LevelMenu holds the highest unlocked level: at 5, Text2 to Text5 stay active and Text6
		// to Text30 are hidden after one frame.
		PlayerPrefs.SetInt ("LevelMenu", 5);
		Load ("MenuLevels");
		GameObject[] texts = new GameObject[31];
		// The texts are found before the first frame, because Find skips inactive objects and
		// would return null for a hidden one.
		for (int level = 2; level <= 30; level++) texts[level] = GameObject.Find ("Text" + level);
		AudioSource klick = Script<AudioSource> ("Klick");
		GameObject canvas = GameObject.Find ("Canvas");
		Frames (1);
		for (int level = 2; level <= 30; level++) Assert.Equal (level <= 5, texts[level].activeSelf);
		canvas.GetComponent<MenuSelectMenu> ().menu ();
		Assert.True (klick.isPlaying);
		// Going back to the menu keeps the same 0.5 s wait: MenuLevels after one frame, Menu after
		// two.
		Frames (1);
		Assert.Equal ("MenuLevels", Application.loadedLevelName);
		Frames (1);
		Assert.Equal ("Menu", Application.loadedLevelName);
		// The click is stopped so the next assert shows the level button plays it again; level 5
		// opens at once, with no wait.
		klick.Stop ();
		canvas.GetComponent<LevelSelector> ().StartLfive ();
		Assert.True (klick.isPlaying);
		Assert.Equal ("GameLev5", Application.loadedLevelName);
	}

	[Fact]
	public void EscapeOpensTheMenuFromALevelAndTheOtherScreens () {
		// Holding Escape for one frame sends a level, the level menu and level 31 to Menu; the
		// first frame, with no key held, shows the scene stays.
		foreach (string scene in new[] { "GameLev4", "MenuLevels", "GameLev31" }) {
			Load (scene);
			Frames (1);
			Assert.Equal (scene, Application.loadedLevelName);
			Input.Hold (KeyCode.Escape, true);
			Frames (1);
			Assert.Equal ("Menu", Application.loadedLevelName);
			// Input state is static and outlives a scene load, so the key is released before the
			// next scene's first frame.
			Input.Hold (KeyCode.Escape, false);
		}
	}

	[Fact]
	public void EnteringALevelUnlocksIt () {
		// LevelMenu starts at 0 from the reset PlayerPrefs, and opening level 7 raises it to 7.
		Load ("GameLev7");
		Assert.Equal (7, PlayerPrefs.GetInt ("LevelMenu"));
	}

	[Fact]
	public void StartButtonStartsTheLevel () {
		Load ("GameLev1");
		GameObject button = GameObject.Find ("StartBtn"), animation = GameObject.Find ("inst_0");
		GameObject ship = GameObject.Find ("mitte"), text = GameObject.Find ("StartText");
		Rigidbody2D body = Script<Rigidbody2D> ("Platte");
		AudioSource music = Script<AudioSource> ("Music");
		// The body is made kinematic first, so the test can see the start release it.
		body.isKinematic = true;
		// Before the press, one frame sets StartBtn to 1 and leaves the ship hidden, the body held
		// and the music off.
		Frames (1);
		Assert.Equal (1, PlayerPrefs.GetInt ("StartBtn"));
		Assert.False (ship.activeSelf);
		Assert.True (body.isKinematic);
		Assert.False (music.isPlaying);
		Script<StartButton> ("Canvas").Startknopf ();
		Assert.Equal (0, PlayerPrefs.GetInt ("StartBtn"));
		Assert.False (button.activeSelf);
		Assert.False (animation.activeSelf);
		// Six frames of 0.25 s, 1.5 s in all, show the ship, free the body and start the music
		// while the start text is still opaque; the next frame begins its fade and the one after
		// hides it.
		Frames (6);
		Assert.True (ship.activeSelf);
		Assert.False (body.isKinematic);
		Assert.True (music.isPlaying);
		Assert.Equal (1, text.GetComponent<SpriteRenderer> ().color.a);
		Frames (1);
		Assert.True (text.GetComponent<SpriteRenderer> ().color.a < 1);
		Assert.True (text.activeSelf);
		Frames (1);
		Assert.False (text.activeSelf);

		// StartButtonOhne is checked on a bare object, with Start run through SendMessage. The
		// level's own StartBtn was hidden above, so Find, which skips inactive objects, reaches
		// the new one that Make adds, and the assert shows Startknopf hid it.
		StartButtonOhne plain = Make ("Plain", typeof (StartButtonOhne)).GetComponent<StartButtonOhne> ();
		button = Make ("StartBtn");
		plain.gameObject.SendMessage ("Start");
		Assert.Equal (1, PlayerPrefs.GetInt ("StartBtn"));
		plain.Startknopf ();
		Assert.Equal (0, PlayerPrefs.GetInt ("StartBtn"));
		Assert.False (button.activeSelf);
	}

	// Presses a control, drags it for some frames, and lets the frame after the last drag draw the ship.
	static void Hold (string control, int frames) {
		// The control is found again each frame, so it must stay active and keep its name
		// throughout.
		GameObject.Find (control).SendMessage ("OnMouseDown");
		for (int i = 0; i < frames; i++) {
			Frames (1);
			GameObject.Find (control).SendMessage ("OnMouseDrag");
		}
		Frames (1);
	}

	[Fact]
	public void HoldingRightWidensTheShipAndLeftNarrowsIt () {
		PlayerPrefs.SetFloat ("angleL", -10);
		Load ("GameLev1");
		Script<StartButton> ("Canvas").Startknopf ();
		// At 0.05 s a frame, ten frames of Right widen the ship past 0.25, and a hundred more pin
		// the arms at their limits.
		Time.deltaTime = 0.05f;
		Frames (1);
		Transform ship = GameObject.Find ("mitte").transform, right = GameObject.Find ("rechts").transform, left = GameObject.Find ("links").transform;
		Transform streamRight = GameObject.Find ("Particleright").transform, streamLeft = GameObject.Find ("Particleleft").transform;
		Assert.Equal (0, streamRight.localEulerAngles.y);
		Assert.Equal (0, streamLeft.localEulerAngles.y);
		AudioSource sound = Script<AudioSource> ("Steuerungssound");
		Animator armRight = right.gameObject.GetComponent<Animator> (), armLeft = left.gameObject.GetComponent<Animator> ();
		// The arm animators are switched off, so the test can see holding a control turn them on
		// and releasing it turn them off.
		armRight.enabled = armLeft.enabled = false;

		Hold ("Right", 10);
		Assert.True (ship.localScale.x > 0.25f);
		Assert.True (right.position.x > 0);
		Assert.True (left.position.x < -0.02f);
		// While Right is held the streams turn opposite ways, -10 on the right and 10 on the left;
		// holding Left swaps the signs.
		Assert.Equal (-10, streamRight.localEulerAngles.y);
		Assert.Equal (10, streamLeft.localEulerAngles.y);
		Assert.True (sound.isPlaying && armRight.enabled && armLeft.enabled);
		Hold ("Right", 100);
		// The limits are exact: 2.6 and -2.6 when wide; Left pulls the arms back to 0 and -0.02.
		Assert.Equal (2.6f, right.position.x);
		Assert.Equal (-2.6f, left.position.x);
		float wide = ship.localScale.x;

		Hold ("Left", 100);
		Assert.True (ship.localScale.x < wide);
		Assert.Equal (0, right.position.x);
		Assert.Equal (-0.02f, left.position.x);
		Assert.Equal (10, streamRight.localEulerAngles.y);
		Assert.Equal (-10, streamLeft.localEulerAngles.y);
		// OnMouseUp and one frame return both streams to 0 and stop the sound and both animators.
		GameObject.Find ("Left").SendMessage ("OnMouseUp");
		Frames (1);
		Assert.Equal (0, streamRight.localEulerAngles.y);
		Assert.Equal (0, streamLeft.localEulerAngles.y);
		Assert.False (sound.isPlaying || armRight.enabled || armLeft.enabled);
	}

	[Fact]
	public void CourseScrollsWhilePlayingAndWakesItsObjects () {
		Load ("GameLev1");
		Transform course = GameObject.Find ("Course").transform, stars = GameObject.Find ("Stars").transform;
		Transform switcher = GameObject.Find ("Switch").transform, sounding = GameObject.Find ("triangle").transform;
		// The seven GummiPart objects are matched by name prefix over the whole scene list, which
		// includes the inactive ones that Find would miss.
		GameObject[] parts = GameObject.scene.FindAll (part => part.name.StartsWith ("GummiPart")).ToArray ();
		Assert.Equal (7, parts.Length);
		AudioSource sound = sounding.gameObject.GetComponent<AudioSource> ();
		// Switch and triangle are placed before the first frame; while idle, the course holds
		// still, no part wakes and no sound plays.
		switcher.position = new Vector3 (0, 16, 0);
		sounding.position = new Vector3 (0, 11, 0);
		float start = course.position.y;
		Frames (1);
		Vector3 field = stars.position;
		Assert.Equal (start, course.position.y);
		Assert.All (parts, part => Assert.False (part.activeSelf));
		Assert.False (sound.isPlaying);

		Script<StartButton> ("Canvas").Startknopf ();
		// Stars is moved away and must be back where the first frame left it after one frame of
		// play.
		stars.position = new Vector3 (1, 2, 3);
		switcher.position = new Vector3 (0, 15, 0);
		sounding.position = new Vector3 (0, 10, 0);
		Frames (1);
		Assert.True (course.position.y < start);
		Assert.Equal (field, stars.position);
		Assert.All (parts, part => Assert.True (part.activeSelf));
		Assert.True (sound.isPlaying);
		sounding.position = new Vector3 (0, -5, 0);
		Frames (1);
		Assert.False (sound.isPlaying);

		// With Explosion at 1, as a crash sets it, the course stops scrolling.
		PlayerPrefs.SetInt ("Explosion", 1);
		float crashed = course.position.y;
		Frames (1);
		Assert.Equal (crashed, course.position.y);
	}

	[Fact]
	public void ObstacleHittingTheShipExplodesItAndOpensTryAgain () {
		Load ("GameLev1");
		Script<StartButton> ("Canvas").Startknopf ();
		GameObject obstacle = GameObject.Find ("triangle"), explosion = GameObject.Find ("Explosion"), explosionRight = GameObject.Find ("Explosionright");
		Frames (1);
		Assert.False (explosion.activeSelf || explosionRight.activeSelf);
		// The hit is delivered through SendMessage, with the ship's middle part as the other
		// object.
		obstacle.SendMessage ("OnCollisionEnter2D", new Collision2D (GameObject.Find ("mitte")));
		Assert.Equal (1, PlayerPrefs.GetInt ("Explosion"));
		Assert.True (Script<AudioSource> ("ExploSound").isPlaying);
		Assert.False (obstacle.activeSelf);
		// After a 0.5 s frame the three sprites are hidden and both explosions show; GameLev1
		// still holds at 1 s and TryAgain opens at 1.5 s.
		Time.deltaTime = 0.5f;
		Frames (1);
		foreach (string part in new[] { "mitte", "rechts", "links" })
			Assert.False (Script<SpriteRenderer> (part).enabled);
		// Find returns null once the object is gone from the scene or inactive.
		Assert.Null (GameObject.Find ("Particleleft"));
		Assert.True (explosion.activeSelf && explosionRight.activeSelf);
		Frames (1);
		Assert.Equal ("GameLev1", Application.loadedLevelName);
		Frames (1);
		Assert.Equal ("TryAgain", Application.loadedLevelName);
	}

	[Fact]
	public void TryAgainReopensTheLevelLastPlayedAndMenuOpensTheMenu () {
		// GameLev2 is played first, so TryAgain has a level to reopen.
		Load ("GameLev2");
		Script<StartButton> ("Canvas").Startknopf ();
		Frames (1);
		Action<tryagain>[] buttons = { screen => screen.tryAgain (), screen => screen.menu () };
		string[] opened = { "GameLev2", "Menu" };
		for (int i = 0; i < 2; i++) {
			// Explosion is set again before each round, so its ending at 0 shows that each button
			// clears it.
			PlayerPrefs.SetInt ("Explosion", 1);
			Load ("TryAgain");
			buttons[i] (Script<tryagain> ("Canvas"));
			Frames (1);
			Assert.Equal ("TryAgain", Application.loadedLevelName);
			Frames (1);
			Assert.Equal (opened[i], Application.loadedLevelName);
			Assert.Equal (0, PlayerPrefs.GetInt ("Explosion"));
		}
	}

	[Fact]
	public void EachLevelsTriggerOpensTheNextLevelOnlyWhenTheCoursesEndEntersIt () {
		// Levels 1 to 30 are checked, so level 30's trigger must open GameLev31.
		for (int level = 1; level <= 30; level++) {
			Load ("GameLev" + level);
			GameObject trigger = GameObject.Find ("ScreenTrigger");
			// With the stub camera, the top screen point one width past the right edge, at depth
			// 13, is (8.4375, 5, 3).
			Vector3 rightTop = Camera.main.ScreenToWorldPoint (new Vector3 (2 * Screen.width, Screen.height, 13));
			Assert.Equal (rightTop, trigger.transform.position);
			// TrackTrigger shares that x but keeps the fixed y of 73.68 and z of 13.
			Assert.Equal (new Vector3 (rightTop.x, 73.68f, 13), GameObject.Find ("TrackTrigger").transform.position);
			// A collider on the triangle obstacle must leave the level loaded; only the
			// EndOfCourse object's collider opens the next one.
			trigger.SendMessage ("OnTriggerEnter2D", GameObject.Find ("triangle").AddComponent<Collider2D> ());
			Assert.Equal ("GameLev" + level, Application.loadedLevelName);
			trigger.SendMessage ("OnTriggerEnter2D", Script<Collider2D> ("EndOfCourse"));
			Assert.Equal ("GameLev" + (level + 1), Application.loadedLevelName);
		}
	}

	[Fact]
	public void BlasterSweepsAndItsBombsDropAndComeBack () {
		Load ("GameLev1");
		Script<StartButton> ("Canvas").Startknopf ();
		Transform blaster = GameObject.Find ("Blaster").transform;
		// Both bounds start at 0, so over a hundred frames the sweep must go below -3.5 and above
		// 3.5 without passing ±4.
		float least = 0, most = 0;
		for (int i = 0; i < 100; i++) {
			Frames (1);
			least = Math.Min (least, blaster.position.x);
			most = Math.Max (most, blaster.position.x);
		}
		Assert.InRange (least, -4, -3.5f);
		Assert.InRange (most, 3.5f, 4);

		foreach (string name in new[] { "Blaster1", "Blaster2", "Blaster3" }) {
			Rigidbody2D bomb = Script<Rigidbody2D> (name);
			// Each bomb is waited on for up to 20000 frames until it drops; moved to y -5.1, it is
			// caught and set back on the blaster's position in the next frame.
			for (int i = 0; i < 20000 && bomb.isKinematic; i++) Frames (1);
			Assert.False (bomb.isKinematic);
			bomb.gameObject.transform.position = new Vector3 (0, -5.1f, 0);
			Frames (1);
			Assert.True (bomb.isKinematic);
			Assert.Equal (blaster.position, bomb.gameObject.transform.position);
		}

		// CrossJump survives at y -11.9 and is gone at -12.
		GameObject falling = GameObject.Find ("CrossJump");
		falling.transform.position = new Vector3 (0, -11.9f, 0);
		Frames (1);
		Assert.Same (falling, GameObject.Find ("CrossJump"));
		falling.transform.position = new Vector3 (0, -12, 0);
		Frames (1);
		Assert.Null (GameObject.Find ("CrossJump"));
	}

	[Fact]
	public void WinScreenMailsTheCodeDrawnAtTheStart () {
		Load ("GameLev31");
		winagame win = Script<winagame> ("Canvas");
		// winmail is called twice and both lines must be the same, so the three-digit code, each
		// digit 0 to 8, is drawn once, not on each call.
		win.winmail ();
		win.winmail ();
		string[] lines = output.ToString ().Split (Environment.NewLine);
		Assert.Matches ("^mailto:info@gamestudio.example\\?Subject=Code:[0-8]{3}$", lines[1]);
		Assert.Equal (lines[1], lines[2]);
	}
}
