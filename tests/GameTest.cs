using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The scripts share statics, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts as a fresh start of the game would: the example's scenes, nothing saved, the
// scripts' statics at their first values and no ad ready.
public abstract class GameTest
{
	protected GameTest ()
	{
		Host.Reset ();
		Scenes.Register ();
		Carselection.count = 0;
		Carselection.IsNext = false;
		LevelSelection.count = 0;
		nextLevelTrues.counter = 0;
		nextLevelTrues.iscylender = false;
		swaripickup.isswaripickup = false;
		WaterMode.iswater = false;
		rimcontrol.isred = rimcontrol.yellow = rimcontrol.pink = rimcontrol.blue = false;
		colorchange.isred = colorchange.yellow = colorchange.pink = colorchange.blue = false;
		Admob.banners.Clear ();
		Admob.interstitialReady = false;
		Admob.interstitialsShown = 0;
		Heyzap.HZInterstitialAd.available = false;
		Heyzap.HZInterstitialAd.shown = 0;
		Advertisement.ready.Clear ();
		Advertisement.shown.Clear ();
		Advertisement.outcome = ShowResult.Finished;
		RCC_Settings.Instance.useSteeringWheelForSteering = RCC_Settings.Instance.useAccelerometerForSteering = false;
	}

	protected static admob.Admob Admob { get { return admob.Admob.Instance (); } }

	protected static T Script<T> (string name) where T : Component
	{
		return Host.Get (name).GetComponent<T> ();
	}

	protected static void Load (string scene)
	{
		Host.Load (scene);
		Host.Frame ();
	}

	// Picks the level on the level menu and waits until the game has started.
	protected static void Play (string level)
	{
		Load ("LevelSelection");
		Script<LevelSelection> ("LevelSelection").onpressedbutton (level);
		Host.Run (1.3f);
		Host.Frame ();
	}

	protected static void Touch (string message, string target)
	{
		Host.Get ("Car").SendMessage (message, Host.Get (target).GetComponent<Collider> ());
		Host.Frame ();
	}

	protected static void TouchCheckpoint ()
	{
		Touch ("OnTriggerEnter", GameObject.FindGameObjectWithTag ("Finish").name);
	}
}
