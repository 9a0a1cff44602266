/*
 * Counts down the time limit of the current level and fails the level when time runs out. Start
 * sets the limit in seconds from LevelSelection.count. Update lowers it and shows whole seconds.
 * Once it drops below zero, the failed text appears, the failed panel follows after 1.5 seconds,
 * and one ad is shown.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class Leveltimer : MonoBehaviour {
	/// <summary>
	/// This is static, so an index outside 0 to 15 keeps the value left by the previous level.
	/// </summary>
	public static float timer;
	public int changetimer;
	public Text mytext;
	public GameObject failedlevel;
	public GameObject failedText;
	public bool isadshow;
	public bool isbanner;
	// Use this for initialization
	void Start ()
	{
		failedText.SetActive (false);
		isadshow = false;
		isbanner = false;
		if (LevelSelection.count == 0) {
			timer = 60;
		}
		if (LevelSelection.count == 1) {
			
			timer = 80;
		}
		if (LevelSelection.count == 2) {
			timer = 120;
		}
		if (LevelSelection.count == 3) {
			timer = 140;
		}
		if (LevelSelection.count == 4) {
			timer = 160;
		}
		if (LevelSelection.count == 5) {
			timer = 180;
		}
		if (LevelSelection.count == 6) {
			timer = 200;
		}
		if (LevelSelection.count == 7) {
			timer = 220;
		}
		if (LevelSelection.count == 8) {
			timer = 240;
		}
		if (LevelSelection.count == 9) {
			timer = 260;
		}
		if (LevelSelection.count == 10) {
			timer = 280;
		}
		if (LevelSelection.count == 11) {
			timer = 320;
		}
		if (LevelSelection.count == 12) {
			timer = 400;
		}
		if (LevelSelection.count == 13) {
			timer = 400;
		}
		if (LevelSelection.count == 14) {
			timer = 400;
		}
		if (LevelSelection.count == 15) {
			timer = 400;
		}
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		timer -= Time.deltaTime;
		// The cast truncates toward zero, so 59.7 shows 59 and -0.5 shows 0.
		changetimer = (int)timer;
		mytext.text = "" + changetimer;
		if (timer < 0) {
			if (!isbanner)
			{
				admob.Admob.Instance ().removeBanner ("defaultBanner");
				isbanner = true;
			}
			failedText.SetActive (true);
			// This is scheduled again on every frame while the timer is negative. Each call only
			// activates the same panel.
			Invoke ("failde",1.5f);
			// On the first frame below zero the timer is only slightly under zero, so this branch
			// is skipped. The line below then sets the timer to -2, so from the next frame this
			// branch runs, and isadshow limits the ad to one.
			if (timer < -1) {
				if (isadshow == false) {
					admob.Admob.Instance ().showBannerRelative (admob.AdSize.LeftBanner, admob.AdPosition.MIDDLE_LEFT, 0, "defaultBanner");

					if (Heyzap.HZInterstitialAd.IsAvailable ()) {
						Heyzap.HZInterstitialAd.fetch ();

						Heyzap.HZInterstitialAd.show ();
					} else if (admob.Admob.Instance ().isInterstitialReady ()) {
						admob.Admob.Instance ().showInterstitial ();
						admob.Admob.Instance ().loadInterstitial ();


					} else if (Advertisement.IsReady ()) {
						Advertisement.Show ();

					} 


					isadshow = true;
				}
			}
			timer = -2.0f;

		}
	}
	void failde()
	{
		failedlevel.SetActive (true);
	}
}
