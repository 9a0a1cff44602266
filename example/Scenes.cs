// The game's three scenes in their plainest working form, as the host builds them: GameObjects
// carrying the game's scripts, with the public fields set as the scenes set them. The example and
// the tests both load these.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Each builder runs inside Host.Load after the previous scene's objects are cleared. Constructing
/// a GameObject adds it to Host.objects, so a builder only creates objects and wires fields.
/// Host.Get finds them by name, and the first of a name wins.
/// </summary>
public static class Scenes
{
	// Checkpoints by level, as CylinderCounter counts them.
	public static readonly int[] checkpoints = { 3, 4, 5, 6, 6, 8, 9, 10, 14, 14, 17, 11, 23, 18, 17 };

	// In build order: "Mainmenu" is scene 0.
	public static void Register ()
	{
		// Indices follow the order of these calls: Mainmenu 0, LevelSelection 1, GamePlayCartton
		// 2. The tests read them back through Application.loadedLevel.
		SceneManager.AddScene ("Mainmenu", Mainmenu);
		SceneManager.AddScene ("LevelSelection", LevelMenu);
		SceneManager.AddScene ("GamePlayCartton", GamePlay);
	}

	// Whether the object of that name is shown, and the text of a label, as the player sees them.
	public static bool On (string name)
	{
		// Host.Get gives null for a name that is absent, including a destroyed object, so On then
		// throws NullReferenceException. Tests check such objects with Assert.Null instead.
		return Host.Get (name).activeSelf;
	}

	public static string Label (string name)
	{
		return Host.Get (name).GetComponent<Text> ().text;
	}

	/// <summary>
	/// Find and FindGameObjectWithTag skip a hidden object, and Host.Frame runs neither Start nor
	/// Update for its scripts until it is shown.
	/// </summary>
	static GameObject Obj (string name, bool active = true)
	{
		var o = new GameObject (name);
		o.SetActive (active);
		return o;
	}

	static GameObject[] Objs (int count, Func<int, string> name, bool active = true)
	{
		// The name function gets the index from 0, so Objs (4, i => "Price" + (i + 1)) builds
		// Price1 to Price4.
		return Enumerable.Range (0, count).Select (i => Obj (name (i), active)).ToArray ();
	}

	static Text NewLabel (string name)
	{
		return Obj (name).AddComponent<Text> ();
	}

	static GameObject Sound (string name)
	{
		var o = Obj (name);
		o.AddComponent<AudioSource> ();
		return o;
	}

	static Texture Tex (string name)
	{
		return new Texture { name = name };
	}

	static void Mainmenu ()
	{
		// One Text serves both the car menu and the shop, so a coin count written by either shows
		// on the same label.
		var coins = NewLabel ("CoinsLabel");
		var music = Sound ("Music");
		music.GetComponent<AudioSource> ().Play ();
		var menu = Obj ("Carselection").AddComponent<Carselection> ();
		menu.menus = new [] { Obj ("MainMenu"), Obj ("CarMenu"), Obj ("LevelMenu") };
		menu.cars = Objs (5, i => "Car" + i);
		menu.Buttons = new [] { Obj ("Select"), Obj ("Unlock") };
		// The price labels start hidden and read 500, 1000, 1500 and 2000; for i = 3, 500 * 4 =
		// 2000.
		menu.price = Objs (4, i => "Price" + (i + 1), false);
		for (int i = 0; i < 4; i++)
			menu.price [i].AddComponent<Text> ().text = "" + 500 * (i + 1);
		menu.nextButton = Obj ("Next");
		menu.previousButton = Obj ("Previous");
		menu.shop = Obj ("Shop", false);
		menu.soundon = Obj ("SoundOn");
		menu.soundoff = Obj ("SoundOff", false);
		menu.CoinsLabel = coins;
		menu.clickButton = new AudioClip ();
		menu.gameplaysound = music;
		menu.carselectionsound = Sound ("CarSound");

		var shop = Obj ("ShopController").AddComponent<cancil> ();
		// The shop's unlocking panel is the same object as the menu's shop, so showing or hiding
		// it through one script is seen by the other.
		shop.unlocking = menu.shop;
		shop.buying = Obj ("Buying", false);
		shop.buyed = Obj ("Bought");
		shop.notBuyed = Obj ("NotBought");
		shop.CoinsLabel = coins;
		shop.clickButton = menu.clickButton;

		// The main-menu scene carries the level-menu objects too, so a return to scene 0 has the
		// level menu and its locks at hand.
		LevelMenu ();

		var vehicles = Obj ("Vehicles").AddComponent<VeichleController> ();
		vehicles.veichles = Objs (5, i => "Vehicle" + i);
		vehicles.Select = Obj ("VehicleSelect");
		vehicles.unlockButton = Obj ("VehicleUnlock");
		vehicles.lockingtext = Objs (4, i => "LockText" + (i + 1));
		Obj ("Counter").AddComponent<checkiong> ();
	}

	// The level menu; "clearN" opens the lock on level N+1.
	static void LevelMenu ()
	{
		var levels = Obj ("LevelSelection").AddComponent<LevelSelection> ();
		levels.Clicksound = Sound ("LevelClick");
		levels.loadingObject = Obj ("Loading");
		// Lock i belongs to level i + 2: locks[0] is Level2Lock and locks[14] is Level16Lock.
		Obj ("Locks").AddComponent<unlockingNewBehaviourScript1> ().locks = Objs (15, i => "Level" + (i + 2) + "Lock");
	}

	static void GamePlay ()
	{
		var coins = NewLabel ("CoinsLabel");
		Sound ("Pickup");
		var car = Obj ("Car");
		// WaterMode's triggers test for the "Player" tag, and the example finds the car by it.
		car.tag = "Player";
		car.AddComponent<Collider> ();
		car.AddComponent<Rigidbody> ();
		car.AddComponent<Renderer> ();
		car.AddComponent<nextLevelTrues> ();
		car.AddComponent<swaripickup> ();
		var tyres = car.AddComponent<surferandotherTire> ();
		tyres.Tyres = Objs (4, i => "Tyre" + i);
		tyres.SurferTyres = Objs (4, i => "SurferTyre" + i, false);
		var paint = car.AddComponent<colorss> ();
		paint.myMaterial = Tex ("red");
		paint.yellow = Tex ("yellow");
		paint.pink = Tex ("pink");
		paint.bluee = Tex ("blue");
		var rims = Obj ("Rims");
		rims.AddComponent<Renderer> ();
		var rim = rims.AddComponent<rimchange> ();
		rim.myMaterial = Tex ("red rims");
		rim.yellow = Tex ("yellow rims");
		rim.pink = Tex ("pink rims");
		rim.bluee = Tex ("blue rims");
		var body = Obj ("RoadBody");
		body.AddComponent<Renderer> ();
		body.AddComponent<rendered> ();

		// These panels are shared: every level's CubeScript, Leveltimer, GamePlayController,
		// PauseMenu and sampleUiController hold these same objects.
		var clear = Obj ("CleraMenu");
		var failed = Obj ("FailedPanel");
		var pause = Obj ("PausePanel");
		var cleared = Obj ("ClearedText");
		var levels = Obj ("Levels").AddComponent<LevelController> ();
		levels.levels = Objs (15, i => "Level" + (i + 1), false);
		levels.levelspan = Objs (15, i => "Start" + (i + 1), false);
		for (int level = 0; level < 15; level++) {
			var cube = levels.levels [level].AddComponent<CubeScript> ();
			// Objs runs the lambda at once through ToArray, so the captured loop variable still
			// holds this level. Level index 4 builds Checkpoint5.1 to Checkpoint5.6, since
			// checkpoints[4] = 6.
			cube.cylinders = Objs (checkpoints [level], i => "Checkpoint" + (level + 1) + "." + (i + 1), false);
			for (int i = 0; i < cube.cylinders.Length; i++) {
				// Every checkpoint carries the "Finish" tag. Because they start hidden,
				// FindGameObjectWithTag only finds checkpoints that have been shown.
				cube.cylinders [i].tag = "Finish";
				cube.cylinders [i].AddComponent<Collider> ();
				// Checkpoint i sits at (10 i, 0, 20), so consecutive checkpoints lie in different
				// directions from the origin, for example (0, 0, 20) then (10, 0, 20).
				cube.cylinders [i].transform.position = new Vector3 (10 * i, 0, 20);
			}
			cube.ClearLEvel = clear;
			cube.coinGet = coins;
			cube.clearedtext = cleared;
		}

		Obj ("CylinderCounter").AddComponent<CylinderCounter> ().mytext = NewLabel ("CounterLabel");
		var timer = Obj ("Leveltimer").AddComponent<Leveltimer> ();
		timer.mytext = NewLabel ("TimerLabel");
		timer.failedlevel = failed;
		timer.failedText = Obj ("FailedText");
		Obj ("GamePlayController").AddComponent<GamePlayController> ().pausemenu = pause;
		Obj ("PauseButton").AddComponent<PauseMenu> ().pausemenu = pause;
		Obj ("Arrow").AddComponent<ArrowPoint> ();
		var panels = Obj ("Panels").AddComponent<sampleUiController> ();
		panels.clear = clear;
		panels.failed = failed;
		panels.pause = pause;
		var engine = Obj ("Engine").AddComponent<startEngine> ();
		// The controls start hidden and the start-engine button shown. The tests expect this
		// swapped once the scene runs.
		engine.uiconn = Obj ("Controls", false);
		engine.startenging = Obj ("StartEngine");

		var customise = Obj ("Customise");
		var custom = customise.AddComponent<customazatiopnscar> ();
		custom.Playercamer2 = Obj ("RCCMainCamera");
		custom.Carcamera1 = Obj ("camera");
		custom.customzationbutton = Obj ("CustomButton");
		custom.okcustomazatioon = Obj ("OkButton");
		custom.colorselection = Obj ("ColorPanel");
		custom.rimselection = Obj ("RimPanel");
		// The colour and rim scripts share the Customise object with customazatiopnscar, and tests
		// reach each by its type there.
		customise.AddComponent<colorchange> ();
		customise.AddComponent<rimcontrol> ();

		Obj ("RewardButton").AddComponent<UnityAdsRewardedButton> ().coinGet = coins;
		Obj ("CoinsCounter").AddComponent<CoinsCounter> ().mytext = coins;
		var water = Obj ("Water");
		water.AddComponent<Collider> ();
		water.AddComponent<WaterMode> ();
		var stop = Obj ("StopPos");
		stop.tag = "stoppos";
		stop.AddComponent<Collider> ();
		var passenger = Obj ("Passenger");
		passenger.transform.position = new Vector3 (6, 0, 0);
		passenger.AddComponent<Animation> ();
		passenger.AddComponent<animationofSwari> ();
		var rider = Obj ("Rider");
		rider.transform.position = new Vector3 (-6, 0, 0);
		rider.AddComponent<Animation> ();
		rider.AddComponent<moveswaritoexitpos> ();

		Obj ("Windmill").AddComponent<rotations> ().y = 5;
		var bird = Obj ("Bird");
		// The tree is created at the origin, so the bird starts sqrt(0² + 5² + 4²) ≈ 6.4 from its
		// pivot.
		bird.transform.position = new Vector3 (0, 5, 4);
		var orbit = bird.AddComponent<rotatearound> ();
		orbit.pivot = Obj ("Tree").transform;
		orbit.speed = 90;
	}
}
