/*
 * Opens the pause panel, slows time to 0.002 instead of stopping it, and shows at most one
 * interstitial, trying each source in turn. GamePlayController restores normal time on resume.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class PauseMenu : MonoBehaviour {
	public GameObject pausemenu;
	void Start ()
	{
		pausemenu.SetActive (false);
	}
	void Update ()
	{

	}
	public void pauseMenu()
	{
		pausemenu.SetActive (true);
		Time.timeScale = 0.002f;
		if (Advertisement.IsReady ()) 
		{
			Advertisement.Show ();
		} else if (Heyzap.HZInterstitialAd.IsAvailable ()) {
			Heyzap.HZInterstitialAd.fetch ();

			Heyzap.HZInterstitialAd.show ();
		} else if (admob.Admob.Instance ().isInterstitialReady ()) {
			admob.Admob.Instance ().showInterstitial ();
			admob.Admob.Instance ().loadInterstitial ();


		} 
	}

}
