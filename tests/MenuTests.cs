/*
 * Drives the main menu and level menu scenes through their scripts' button handlers. It steps a
 * frame after each action so the effects land, then checks active objects, saved prefs, ad banners
 * and the loaded level. Every test first gets the reset state from GameTest's constructor, and
 * MainMenuTests then loads Mainmenu in its own. On and Label come from Scenes through the static
 * using.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using static Scenes;

public class MainMenuTests : GameTest
{
	/// <summary>
	/// xUnit builds a new class instance per test, so each test gets the Carselection of its own
	/// freshly loaded menu.
	/// </summary>
	readonly Carselection menu;

	public MainMenuTests ()
	{
		Load ("Mainmenu");
		menu = Script<Carselection> ("Carselection");
	}

	/// <summary>
	/// One frame runs after each button, so in Press("Back", "play") the press of play sees the
	/// menu state that Back left.
	/// </summary>
	void Press (params string[] buttons)
	{
		foreach (var button in buttons) {
			menu.onButtonPress (button);
			Host.Frame ();
		}
	}

	void Shop (string button)
	{
		Script<cancil> ("ShopController").button (button);
		Host.Frame ();
	}

	/// <summary>
	/// The order is main, car, level, and tests compare whole arrays, so exactly one menu is
	/// expected active.
	/// </summary>
	bool[] Menus ()
	{
		return new [] { On ("MainMenu"), On ("CarMenu"), On ("LevelMenu") };
	}

	[Fact]
	public void PlaySelectAndBackSwitchTheMenusAndTheBanner ()
	{
		Assert.Equal (new [] { true, false, false }, Menus ());
		Press ("play");
		Assert.Equal (new [] { false, true, false }, Menus ());
		Press ("Select");
		Assert.Equal (new [] { false, false, true }, Menus ());
		// Reaching the level menu shows the default banner, and going back clears every banner
		// again.
		Assert.Contains ("defaultBanner", Admob.banners.Keys);
		Press ("Back", "play");
		Assert.Equal (new [] { false, true, false }, Menus ());
		Assert.Empty (Admob.banners);
	}

	[Fact]
	public void RateMoreAndQuitOpenTheStoreOrQuit ()
	{
		// Opening the store and quitting show up as printed lines, so output is captured; the
		// finally restores it even if a press throws.
		var stdout = Console.Out;
		var output = new StringWriter ();
		Console.SetOut (output);
		try {
			Press ("rate", "more", "quit");
		} finally {
			Console.SetOut (stdout);
		}
		Assert.Contains ("open URL https://play.google.com/store/apps/details?id=com.example.water.car.surfer", output.ToString ());
		Assert.Contains ("open URL https://play.google.com/store/apps/developer?id=Example+Developer", output.ToString ());
		Assert.Contains ("quit", output.ToString ());
	}

	[Fact]
	public void SoundButtonsStopAndPlayTheMusicAndSwap ()
	{
		// The "soundon" button stops the music and swaps in the other button, and "soundff" undoes
		// both.
		Press ("soundon");
		Assert.False (Script<AudioSource> ("Music").isPlaying);
		Assert.True (On ("SoundOff") && !On ("SoundOn"));
		Press ("soundff");
		Assert.True (Script<AudioSource> ("Music").isPlaying);
		Assert.True (On ("SoundOn") && !On ("SoundOff"));
	}

	[Fact]
	public void NextShowsOneCarWithItsPriceAndWhetherItIsOwned ()
	{
		PlayerPrefs.SetInt ("car2", 1);
		Press ("Next");
		// From car 0, Next shows car 1; the four price objects belong to cars 1 to 4, so index 0
		// is car 1's price.
		Assert.Equal (new [] { false, true, false, false, false }, Array.ConvertAll (menu.cars, c => c.activeSelf));
		Assert.Equal (new [] { true, false, false, false }, Array.ConvertAll (menu.price, p => p.activeSelf));
		Assert.Equal ("500", Label ("Price1"));
		Assert.True (On ("Unlock") && !On ("Select"));
		Press ("Next");
		// Car 2 was saved as owned, so Select shows instead of Unlock.
		Assert.True (On ("Car2") && On ("Price2") && !On ("Price1"));
		Assert.True (On ("Select") && !On ("Unlock"));
	}

	[Fact]
	public void NextAndPreviousHideAtTheEndsOfTheCarousel ()
	{
		Assert.False (On ("Previous"));
		// Four presses reach Car4, the last of the five cars, where Next hides.
		Press ("Next", "Next", "Next", "Next");
		Assert.True (On ("Car4") && !On ("Next") && On ("Previous"));
		Press ("Previous", "Previous", "Previous", "Previous");
		Assert.True (On ("Car0") && On ("Next") && !On ("Previous"));
		// Car 0 counts as owned with no saved key and shows no price.
		Assert.True (On ("Select") && !On ("Unlock") && !On ("Price1"));
	}

	[Fact]
	public void PreviousOntoALockedCarShowsItLocked ()
	{
		PlayerPrefs.SetInt ("Coins", 1000);
		Press ("Next", "Next", "unlock");
		Shop ("buy");
		// After buying car 2, stepping back must still show car 1 locked.
		Press ("Previous");
		Assert.True (On ("Car1") && On ("Unlock") && !On ("Select"));
	}

	[Fact]
	public void BuyingChargesFiveHundredTimesTheCarAndUnlocksIt ()
	{
		PlayerPrefs.SetInt ("Coins", 1200);
		Press ("Next", "unlock");
		Assert.True (On ("Shop"));
		Shop ("buy");
		Assert.Equal (1, PlayerPrefs.GetInt ("car1"));
		// Car 1 costs 1 × 500, so 1200 − 500 leaves 700, both saved and on the label.
		Assert.Equal (700, PlayerPrefs.GetInt ("Coins"));
		Assert.Equal ("700", Label ("CoinsLabel"));
		Assert.True (On ("Buying") && On ("Bought") && !On ("NotBought") && !On ("Shop"));
		Assert.True (On ("Select"));
		Shop ("cancel");
		Assert.False (On ("Buying"));
	}

	[Fact]
	public void TheShopRefusesTooFewCoinsAndChargesNothingForTheFreeCar ()
	{
		PlayerPrefs.SetInt ("Coins", 999);
		Shop ("buy");
		// On car 0, buying shows neither result.
		Assert.False (On ("Bought") || On ("NotBought"));
		Press ("Next", "Next", "unlock");
		Shop ("buy");
		// Car 2 costs 1000, one more than the 999 coins, so nothing is charged or saved.
		Assert.True (On ("NotBought") && !On ("Bought"));
		Assert.Equal (0, PlayerPrefs.GetInt ("car2"));
		Assert.Equal (999, PlayerPrefs.GetInt ("Coins"));
	}

	[Fact]
	public void TheVehiclePreviewWrapsAndSelectLoadsTheLevelMenu ()
	{
		var vehicles = Script<VeichleController> ("Vehicles");
		// Back from Vehicle0 wraps to Vehicle4 with its lock text, and next wraps back.
		vehicles.ButtonPressed ("back");
		Host.Frame ();
		Assert.True (On ("Vehicle4") && !On ("Vehicle0") && On ("LockText4") && !On ("LockText1"));
		Assert.True (On ("VehicleUnlock") && !On ("VehicleSelect"));
		vehicles.ButtonPressed ("next");
		Host.Frame ();
		Assert.True (On ("Vehicle0") && !On ("Vehicle4") && !On ("LockText4"));
		Assert.True (On ("VehicleSelect") && !On ("VehicleUnlock"));
		vehicles.ButtonPressed ("Select");
		Host.Frame ();
		Assert.Equal (1, Application.loadedLevel);
		Assert.Null (Host.Get ("Carselection"));
	}

	[Fact]
	public void TheCounterIsHeldBetweenZeroAndFive ()
	{
		var counter = Script<checkiong> ("Counter");
		// Seven steps each way stop at 5 and at 0.
		for (int i = 0; i < 7; i++)
			counter.next ();
		Host.Frame ();
		Assert.Equal (5, checkiong.counter);
		for (int i = 0; i < 7; i++)
			counter.back ();
		Host.Frame ();
		Assert.Equal (0, checkiong.counter);
	}
}

public class LevelMenuTests : GameTest
{
	[Fact]
	public void ALevelButtonShowsLoadingThenAdsThenTheGame ()
	{
		// With an interstitial ready, the level button's path shows it.
		Admob.interstitialReady = true;
		Load ("LevelSelection");
		Script<LevelSelection> ("LevelSelection").onpressedbutton ("3");
		// Button "3" stores 2, one less than the level number.
		Assert.Equal (2, LevelSelection.count);
		Assert.True (Script<AudioSource> ("LevelClick").isPlaying && On ("Loading"));
		// At 0.6 s the ads and level 1 are up; at 1.3 s, the same wait Play uses, level 2 has
		// loaded.
		Host.Run (0.6f);
		Assert.Contains ("Native2", Admob.banners.Keys);
		Assert.Contains ("Native3", Admob.banners.Keys);
		Assert.Equal (1, Admob.interstitialsShown);
		Assert.Equal (1, Application.loadedLevel);
		Host.Run (0.7f);
		Assert.Equal (2, Application.loadedLevel);
	}

	[Fact]
	public void ALockOpensWhenItsClearKeyHoldsItsNumber ()
	{
		// Level n's lock opens when clear(n−1) holds n−1: clear1 = 1 opens level 2, clear3 = 1
		// leaves level 4 locked, clear2 is unset so level 3 stays locked.
		PlayerPrefs.SetInt ("clear1", 1);
		PlayerPrefs.SetInt ("clear3", 1);
		PlayerPrefs.SetInt ("clear15", 15);
		Load ("LevelSelection");
		Assert.False (On ("Level2Lock"));
		Assert.True (On ("Level3Lock") && On ("Level4Lock"));
		Assert.False (On ("Level16Lock"));
	}
}
