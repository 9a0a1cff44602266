// The start: does the host's part that Unity would do. It registers the scenes, loads "Mainmenu"
// and plays one round through the scripts' own handlers and messages, printing what the player
// sees after each step.
using System;
using System.Linq;
using UnityEngine;
using static Scenes;

static class Program
{
	/// <summary>
	/// Register comes before Load, and each label is read after a Host.Frame. Load only builds the
	/// objects; their scripts' Start runs in the next frame.
	/// </summary>
	static void Main ()
	{
		Scenes.Register ();
		// The ad networks have one AdMob and one Heyzap interstitial to give.
		admob.Admob.Instance ().interstitialReady = true;
		Heyzap.HZInterstitialAd.available = true;
		Host.Load ("Mainmenu");
		Host.Frame ();
		var menu = Host.Get ("Carselection").GetComponent<Carselection> ();
		Say ("main menu", "coins " + Label ("CoinsLabel"));
		menu.onButtonPress ("play");
		Host.Frame ();
		Say ("play", Car ());
		menu.onButtonPress ("Next");
		Host.Frame ();
		Say ("next car", Car ());
		menu.onButtonPress ("unlock");
		Host.Get ("ShopController").GetComponent<cancil> ().button ("buy");
		Host.Frame ();
		Say ("buy with " + PlayerPrefs.GetInt ("Coins") + " coins", On ("NotBought") ? "not bought" : "bought");
		Host.Get ("ShopController").GetComponent<cancil> ().button ("cancel");
		menu.onButtonPress ("Previous");
		Host.Frame ();
		Say ("previous car", Car ());
		menu.onButtonPress ("Select");
		Host.Frame ();
		Say ("select", On ("LevelMenu") ? "level menu" : "?");
		Host.Get ("LevelSelection").GetComponent<LevelSelection> ().onpressedbutton ("1");
		Say ("level 1", On ("Loading") ? "loading" : "?");
		// At 0.02 s a frame this runs Math.Round(1.3 / 0.02) = 65 frames. Invokes due within 1.3 s
		// fire, and a scene load requested in any of those frames happens at that frame's end.
		Host.Run (1.3f);
		Host.Frame ();
		Say ("gameplay", "timer " + Label ("TimerLabel") + ", checkpoints " + Label ("CounterLabel"));
		var car = GameObject.FindGameObjectWithTag ("Player");
		// Level 1 has Scenes.checkpoints[0] = 3 checkpoints. FindGameObjectWithTag skips inactive
		// objects, so each pass finds the first "Finish" object still shown and passes its
		// collider to the car's scripts.
		for (int i = 0; i < Scenes.checkpoints [0]; i++) {
			var checkpoint = GameObject.FindGameObjectWithTag ("Finish");
			car.SendMessage ("OnTriggerEnter", checkpoint.GetComponent<Collider> ());
			Host.Run (1f);
			Say ("touch " + checkpoint.name, On ("ClearedText") ? "level cleared, coins " + Label ("CoinsLabel")
				: "checkpoints " + Label ("CounterLabel") + ", timer " + Label ("TimerLabel") + ", arrow to " + Host.Get ("Arrow").transform.forward);
		}
		while (!On ("CleraMenu"))
			Host.Frame ();
		Say ("clear panel", "coins " + Label ("CoinsLabel"));
		Host.Get ("GamePlayController").GetComponent<GamePlayController> ().ButtonPressed ("next");
		// A scene load that the button requests happens at the end of the first frame. The second
		// frame runs Start on the new scene's scripts before the menu is read.
		Host.Frame ();
		Host.Frame ();
		// Range(2, 15) yields 2 to 16, matching the lock objects Level2Lock to Level16Lock.
		string locks = string.Join (" ", Enumerable.Range (2, 15).Where (n => On ("Level" + n + "Lock")));
		Say ("next", (On ("LevelMenu") ? "level menu" : "?") + ", locked levels " + locks + ", coins " + Label ("CoinsLabel"));
	}

	static string Car ()
	{
		var price = Enumerable.Range (1, 4).Where (i => On ("Price" + i)).Select (i => ", price " + Label ("Price" + i));
		// First throws InvalidOperationException when none of Car0 to Car4 is active.
		return "Car" + Enumerable.Range (0, 5).First (i => On ("Car" + i)) + string.Concat (price)
			+ (On ("Select") ? ", Select" : "") + (On ("Unlock") ? ", Unlock" : "");
	}

	static void Say (string step, string sees)
	{
		Console.WriteLine ("> " + step + ": " + sees);
	}
}
