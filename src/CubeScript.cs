/*
 * Runs the checkpoint sequence of a level. Cylinders are turned on one at a time at the index held
 * in nextLevelTrues.counter, and when that index reaches the number of cylinders the level counts
 * as cleared. Clearing awards and saves 200 coins, then shows the clear panel and an ad after 1.5
 * seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class CubeScript : MonoBehaviour {
	public GameObject[] cylinders;
	public	GameObject ClearLEvel;

	public Text coinGet;
	int index;
	public bool isadshow;

	public GameObject clearedtext;

	public   bool adsho;
	public float timer;
	public bool isbanner;
	// Use this for initialization
	void Start ()
	{
		isbanner = false;
		timer = 0;
		adsho = false;
		clearedtext.SetActive (false);
		isadshow=false;
		// Example: three cylinders give index 3, so counters 0, 1 and 2 each light a cylinder and
		// counter 3 clears the level.
		index = cylinders.Length;
		Debug.Log ("yor index"+ index);
		ClearLEvel.SetActive (false);
		foreach (var item in cylinders) {
			item.active = false;

		}
		cylinders [nextLevelTrues.counter].SetActive(true);
	}
	
	
	void Update ()
	{


		// The block runs once: index becomes -1, which the counter never equals again.
		if (nextLevelTrues.counter == index) 
		{
			if (!isbanner)
			{
				admob.Admob.Instance ().removeBanner("defaultBanner");
				isbanner = true;
			}
			clearedtext.SetActive (true);
			Invoke ("nextLevel", 1.5f);
			PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") + 200);
			PlayerPrefs.Save ();
			coinGet.text = PlayerPrefs.GetInt ("Coins").ToString ();
			nextLevelTrues.counter = 0;
			index = -1;
		}
		// Another component raises iscylender after the counter changes. It is cleared here, so
		// each raise switches on the cylinder at the current counter only once.
		if (nextLevelTrues.iscylender) 
		{
			cubeController();
			nextLevelTrues.iscylender=false;
		}
	}
	void cubeController()
	{
	
		cylinders [nextLevelTrues.counter].SetActive(true);
	}
	void nextLevel()
	{
		ClearLEvel.SetActive (true);
		admob.Admob.Instance ().showBannerRelative (admob.AdSize.LeftBanner, admob.AdPosition.MIDDLE_LEFT, 0, "defaultBanner");
		// Tries the interstitial sources in a fixed order and shows at most one.
		if (admob.Admob.Instance ().isInterstitialReady ()) {
			admob.Admob.Instance ().showInterstitial ();
			admob.Admob.Instance ().loadInterstitial ();
		} else if (Heyzap.HZInterstitialAd.IsAvailable ()) {
			Heyzap.HZInterstitialAd.fetch ();
			Heyzap.HZInterstitialAd.show ();
		} else if (Advertisement.IsReady ()) {
			Advertisement.Show ();

		}
	}
	

}
