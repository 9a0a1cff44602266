/*
 * Gameplay-scene facts: each starts a level or loads the gameplay scene, then plays the engine's
 * part by hand. It calls handlers, sends trigger and collision messages, runs frames, and checks
 * what is shown along with saved ints and the ad classes' counts. Which ad network is ready is set
 * per test through their static members. Host.Run (s, len) runs Math.Round (s / len) frames of len
 * seconds.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;
using static Scenes;

public class GamePlayTests : GameTest
{
	/// <summary>
	/// A scene load requested during this frame takes place at its end. Start for the new scene's
	/// scripts waits for one more Host.Frame, which tests add where they read the new scene.
	/// </summary>
	static void Press (string button)
	{
		Script<GamePlayController> ("GamePlayController").ButtonPressed (button);
		Host.Frame ();
	}

	static string Texture (string name)
	{
		return Script<Renderer> (name).material.mainTexture.name;
	}

	[Fact]
	public void TheChosenLevelsObjectsAreShown ()
	{
		Play ("5");
		Assert.True (On ("Level5") && On ("Start5"));
		Assert.False (On ("Level4") || On ("Start4") || On ("Level6"));
		Assert.True (On ("Checkpoint5.1") && !On ("Checkpoint5.2"));
	}

	[Fact]
	public void EachCheckpointCountsAndShowsTheNextAndTheLastClearsTheLevel ()
	{
		Play ("1");
		// Level 1 has Scenes.checkpoints[0] = 3 checkpoints, hence the "/ 3".
		Assert.Equal ("0 / 3", Label ("CounterLabel"));
		TouchCheckpoint ();
		Assert.Equal ("1 / 3", Label ("CounterLabel"));
		// A touched checkpoint is expected gone, not hidden; Host.Get returns null once a Destroy
		// has taken effect at a frame's end.
		Assert.Null (Host.Get ("Checkpoint1.1"));
		Assert.True (On ("Checkpoint1.2"));
		TouchCheckpoint ();
		TouchCheckpoint ();
		Assert.True (On ("ClearedText") && !On ("CleraMenu"));
		Assert.Equal (200, PlayerPrefs.GetInt ("Coins"));
		Assert.Equal ("200", Label ("CoinsLabel"));
		// 80 frames of 0.02 s. The clear panel is expected only after this wait, with the default
		// AdMob banner on screen.
		Host.Run (1.6f);
		Assert.True (On ("CleraMenu"));
		Assert.Contains ("defaultBanner", Admob.banners.Keys);
	}

	[Theory]
	[InlineData (true, true, "AdMob")]
	[InlineData (false, true, "Heyzap")]
	[InlineData (false, false, "Unity Ads")]
	public void AClearedLevelShowsOnlyTheFirstReadyAd (bool admobReady, bool heyzapAvailable, string shown)
	{
		Play ("1");
		Admob.interstitialReady = admobReady;
		Heyzap.HZInterstitialAd.available = heyzapAvailable;
		Advertisement.ready.Add ("video");
		for (int i = 0; i < 3; i++)
			TouchCheckpoint ();
		Host.Run (1.6f);
		Assert.Equal (shown == "AdMob" ? 1 : 0, Admob.interstitialsShown);
		Assert.Equal (shown == "Heyzap" ? 1 : 0, Heyzap.HZInterstitialAd.shown);
		Assert.Equal (shown == "Unity Ads" ? 1 : 0, Advertisement.shown.Count);
	}

	[Fact]
	public void TheArrowPointsAtTheShownCheckpoint ()
	{
		Play ("1");
		var arrow = Host.Get ("Arrow").transform;
		TouchCheckpoint ();
		// The extra frame lets the arrow's Update run. ToString rounds to two decimals, so from
		// the origin Checkpoint1.2 at (10, 0, 20) gives (0.45, 0, 0.89).
		Host.Frame ();
		var toCheckpoint = (Host.Get ("Checkpoint1.2").transform.position - arrow.position).normalized;
		Assert.Equal (toCheckpoint.ToString (), arrow.forward.ToString ());
		// (0, 0, 1) is Transform's default forward, so this proves the arrow turned.
		Assert.NotEqual (new Vector3 (0, 0, 1).ToString (), arrow.forward.ToString ());
	}

	[Fact]
	public void TheTimerCountsDownAndAtZeroFailsTheLevelWithOneAd ()
	{
		Play ("1");
		Admob.interstitialReady = true;
		Heyzap.HZInterstitialAd.available = true;
		Assert.Equal ("59", Label ("TimerLabel"));
		// 242 frames of 0.25 s carry the timer, which starts at 59, past zero. The failed text is
		// expected first, and the panel within six more frames.
		Host.Run (60.5f, 0.25f);
		Assert.True (On ("FailedText") && !On ("FailedPanel"));
		Host.Run (1.5f, 0.25f);
		Assert.True (On ("FailedPanel"));
		Assert.Equal (1, Heyzap.HZInterstitialAd.shown);
		// With both ready, the failed path is expected to use Heyzap and leave AdMob unused, the
		// reverse of the clear order above.
		Assert.Equal (0, Admob.interstitialsShown);
	}

	[Fact]
	public void TheTimerLengthFollowsTheLevel ()
	{
		Play ("12");
		Assert.Equal ("319", Label ("TimerLabel"));
	}

	[Fact]
	public void PauseSlowsTimeAndShowsAnAdAndResumeRestores ()
	{
		Play ("1");
		Advertisement.ready.Add ("video");
		Heyzap.HZInterstitialAd.available = true;
		Script<PauseMenu> ("PauseButton").pauseMenu ();
		Assert.True (On ("PausePanel"));
		Assert.Equal (0.002f, Time.timeScale);
		Assert.Equal (new [] { "video" }, Advertisement.shown);
		// Heyzap is available yet unused, because a pause is expected to show only the Unity Ads
		// video.
		Assert.Equal (0, Heyzap.HZInterstitialAd.shown);
		Press ("resume");
		Assert.Equal (1f, Time.timeScale);
		Assert.False (On ("PausePanel"));
		Assert.DoesNotContain ("Native2", Admob.banners.Keys);
		Assert.DoesNotContain ("Native3", Admob.banners.Keys);
	}

	[Theory]
	[InlineData ("steering", true, false)]
	[InlineData ("tilt", false, true)]
	[InlineData ("LftRigjtBtns", false, false)]
	public void SteeringModesSetTheWheelAndTiltFlags (string mode, bool wheel, bool tilt)
	{
		Load ("GamePlayCartton");
		// Both flags start opposite to the row's expectation, so each assert proves the button set
		// it. "LftRigjtBtns" expects both off.
		RCC_Settings.Instance.useSteeringWheelForSteering = !wheel;
		RCC_Settings.Instance.useAccelerometerForSteering = !tilt;
		Press (mode);
		Assert.Equal (wheel, RCC_Settings.Instance.useSteeringWheelForSteering);
		Assert.Equal (tilt, RCC_Settings.Instance.useAccelerometerForSteering);
	}

	[Fact]
	public void NextSavesTheClearKeyAndOpensTheLevelMenuWithTheNextLevelOpen ()
	{
		Play ("4");
		Press ("next");
		Host.Frame ();
		// The clear key for level 4 is expected to hold 4, and scene 0's level menu to open with
		// Level5Lock hidden.
		Assert.Equal (4, PlayerPrefs.GetInt ("clear4"));
		Assert.Equal (0, Application.loadedLevel);
		Assert.True (On ("LevelMenu") && !On ("MainMenu") && !On ("CarMenu"));
		Assert.False (On ("Level5Lock"));
		Assert.False (Carselection.IsNext);
	}

	[Fact]
	public void ReplyReloadsTheLevelAndMenuLoadsSceneZero ()
	{
		Play ("2");
		TouchCheckpoint ();
		Time.timeScale = 0.002f;
		Press ("reply");
		Host.Frame ();
		Assert.Equal (2, Application.loadedLevel);
		Assert.Equal (1f, Time.timeScale);
		// The reload builds the scene anew, so level 2's count of 4 and its first checkpoint start
		// over.
		Assert.Equal ("0 / 4", Label ("CounterLabel"));
		Assert.True (On ("Checkpoint2.1"));
		Press ("menu");
		// No second frame is needed, because the load at the end of Press's frame has already
		// built scene 0's objects.
		Assert.Equal (0, Application.loadedLevel);
		Assert.NotNull (Host.Get ("Carselection"));
	}

	[Fact]
	public void AFinishedRewardedVideoAddsThreeHundredCoins ()
	{
		Play ("1");
		Advertisement.ready.Add ("rewardedVideo");
		Script<UnityAdsRewardedButton> ("RewardButton").ShowRewardedAd ();
		Assert.Equal (300, PlayerPrefs.GetInt ("Coins"));
		Assert.Equal ("300", Label ("CoinsLabel"));
	}

	[Fact]
	public void ASkippedOrMissingRewardedVideoAddsNothing ()
	{
		Play ("1");
		var button = Script<UnityAdsRewardedButton> ("RewardButton");
		// With no ready placement, Show returns before recording anything. The skipped video below
		// is recorded as shown but pays nothing.
		button.ShowRewardedAd ();
		Assert.Empty (Advertisement.shown);
		Advertisement.ready.Add ("rewardedVideo");
		Advertisement.outcome = ShowResult.Skipped;
		button.ShowRewardedAd ();
		Assert.Equal (new [] { "rewardedVideo" }, Advertisement.shown);
		Assert.Equal (0, PlayerPrefs.GetInt ("Coins"));
	}

	[Fact]
	public void OnThePassengerLevelTheRiderThatReachesTheCarEndsTheRide ()
	{
		PlayerPrefs.SetInt ("Coins", 450);
		Play ("6");
		Admob.interstitialReady = true;
		Assert.Equal ("450", Label ("CoinsLabel"));
		Touch ("OnTriggerStay", "StopPos");
		Assert.True (Script<Rigidbody> ("Car").isKinematic);
		// 49 frames. The passenger is expected 1 unit and the rider 3 units nearer the car at the
		// origin, within two decimals.
		Host.Run (0.98f);
		Assert.Equal (5f, Host.Get ("Passenger").transform.position.x, 2);
		Assert.Equal (-3f, Host.Get ("Rider").transform.position.x, 2);
		Assert.True (Script<Animation> ("Passenger").IsPlaying ("Walk"));
		Host.Get ("Rider").SendMessage ("OnCollisionEnter", new Collision (Host.Get ("Car")));
		Host.Frame ();
		Assert.Null (Host.Get ("Rider"));
		// The clear panel is expected between 4.8 s and 5.2 s after the rider reaches the car,
		// together with its one AdMob interstitial.
		Host.Run (4.8f);
		Assert.False (On ("CleraMenu"));
		Host.Run (0.4f);
		Assert.True (On ("CleraMenu"));
		Assert.Equal (1, Admob.interstitialsShown);
		Heyzap.HZInterstitialAd.available = true;
		Host.Run (1f);
		// A Heyzap ad made available afterwards stays unshown, so a clear shows one ad only.
		Assert.Equal (0, Heyzap.HZInterstitialAd.shown);
	}

	[Fact]
	public void CustomisationSwapsCamerasAndPanelsAndTheButtonsSetTheTextures ()
	{
		Play ("1");
		Host.Run (0.2f);
		Assert.True (On ("RCCMainCamera") && !On ("camera") && On ("CustomButton"));
		Assert.False (On ("OkButton") || On ("ColorPanel") || On ("RimPanel"));
		Assert.Equal ("blue", Texture ("Car"));
		Assert.Equal ("red rims", Texture ("Rims"));
		Script<customazatiopnscar> ("Customise").buttonpressed ("custom");
		Assert.True (On ("camera") && !On ("RCCMainCamera") && !On ("CustomButton"));
		Assert.True (On ("OkButton") && On ("ColorPanel") && On ("RimPanel"));
		Script<colorchange> ("Customise").button ("yellow");
		Script<rimcontrol> ("Customise").button ("3");
		Host.Frame ();
		Assert.Equal ("yellow", Texture ("Car"));
		Assert.Equal ("pink rims", Texture ("Rims"));
		Script<customazatiopnscar> ("Customise").buttonpressed ("ok");
		Assert.True (On ("RCCMainCamera") && !On ("camera") && On ("CustomButton") && !On ("ColorPanel"));
	}

	[Fact]
	public void RedRimsAreTheSelectionWhenTheLevelLoadsAgain ()
	{
		Play ("1");
		// Each rim choice is expected to be dropped by a reload, with the rims back to red.
		foreach (var rim in new [] { "3", "4" }) {
			Script<rimcontrol> ("Customise").button (rim);
			Press ("reply");
			Host.Frame ();
			Assert.Equal ("red rims", Texture ("Rims"));
		}
	}

	[Fact]
	public void InWaterTheSurferTyresReplaceTheRoadTyres ()
	{
		Load ("GamePlayCartton");
		// Entering sets the static WaterMode.iswater flag, and the following frame lets the tyre
		// and body scripts act on it.
		Host.Get ("Water").SendMessage ("OnTriggerEnter", Script<Collider> ("Car"));
		Host.Frame ();
		Assert.True (On ("SurferTyre0") && On ("SurferTyre3") && !On ("Tyre0") && !On ("Tyre3"));
		Assert.False (Script<Renderer> ("RoadBody").enabled);
		Host.Get ("Water").SendMessage ("OnTriggerExit", Script<Collider> ("Car"));
		Host.Frame ();
		Assert.True (!On ("SurferTyre0") && !On ("SurferTyre3") && On ("Tyre0") && On ("Tyre3"));
		Assert.True (Script<Renderer> ("RoadBody").enabled);
	}

	[Fact]
	public void TheStartButtonGivesWayToTheControlsAndTimeRunsAtOne ()
	{
		// The scale is set off 1 before loading, to show that starting the scene puts it back.
		Time.timeScale = 0.5f;
		Load ("GamePlayCartton");
		Assert.True (On ("Controls") && !On ("StartEngine"));
		Assert.Equal (1f, Time.timeScale);
	}

	[Fact]
	public void TheFailedAndPausePanelsStartHidden ()
	{
		Load ("GamePlayCartton");
		Assert.False (On ("FailedPanel") || On ("PausePanel"));
	}

	[Fact]
	public void DecorationsSpinInPlaceOrOrbitTheirPivot ()
	{
		Load ("GamePlayCartton");
		var windmill = Host.Get ("Windmill").transform;
		var bird = Host.Get ("Bird").transform;
		var tree = Host.Get ("Tree").transform.position;
		var start = bird.position;
		// Three frames. The windmill is expected to turn in place. The bird is expected to move
		// yet keep its distance from the tree and its height, as a turn about a vertical axis
		// through the tree does.
		Host.Run (0.06f);
		Assert.Equal (20f, windmill.eulerAngles.y);
		Assert.Equal ("(0, 0, 0)", windmill.position.ToString ());
		Assert.NotEqual (start.ToString (), bird.position.ToString ());
		Assert.Equal ((start - tree).magnitude, (bird.position - tree).magnitude, 3);
		Assert.Equal (start.y, bird.position.y, 3);
	}
}
