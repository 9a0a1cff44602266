/*
 * Starts a level from the level selection menu. Each button passes its level number as a string,
 * and onpressedbutton stores that number minus one in the static count. The gameplay scene reads
 * count to pick the level, its timer and its target count. The method then plays a click, shows
 * the loading object, shows ads after 0.5 seconds and loads the gameplay scene after 1.2 seconds,
 * so the ads open before the scene changes.
 */
using UnityEngine;

public class LevelSelection : MonoBehaviour {
	public GameObject Clicksound;
	public GameObject loadingObject;
	/// <summary>
	/// Zero-based level index: button "1" gives 0 and button "15" gives 14. It is static, so it
	/// survives the load of the gameplay scene.
	/// </summary>
	public static int count;
	// Use this for initialization
	void Start ()
	{
		// Resets time to normal whenever this menu starts, whatever scale the previous scene left
		// behind.
		Time.timeScale = 1f;
		loadingObject.SetActive (false);
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	public void onpressedbutton(string s)
	{
		// Any string other than "1" to "15" matches no branch and changes nothing.
		if (s == "1") 
		{
			count = 0;
			Clicksound.GetComponent<AudioSource> ().Play ();
			Invoke ("loadingGreenView", 1.2f);
			loadingObject.SetActive (true);
			Invoke ("showAds", 0.5f);

		}
		if (s == "2") {
			count = 1;
			Clicksound.GetComponent<AudioSource> ().Play ();
			Invoke ("loadingGreenView", 1.2f);
			loadingObject.SetActive (true);
			Invoke ("showAds", 0.5f);

		}
		if (s == "3") {
			count = 2;
			Clicksound.GetComponent<AudioSource> ().Play ();
			Invoke ("loadingGreenView", 1.2f);
			loadingObject.SetActive (true);
			Invoke ("showAds", 0.5f);

		}
		if (s == "4") {
			count = 3;
			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke ("showAds", 0.5f);

			Invoke ("loadingGreenView", 1.2f);

		}
		if (s == "5") {
			
			count = 4;
			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke ("showAds", 0.5f);

			Invoke ("loadingGreenView", 1.2f);

		}
		if (s == "6") {
			count = 5;

			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke ("showAds", 0.5f);

			Invoke ("loadingGreenView", 1.2f);

		}
		if (s == "7") {

			count = 6;
			Debug.Log ("yor count ="+count);
			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke ("showAds", 0.5f);

			Invoke ("loadingGreenView", 1.2f);

		}
		if (s == "8") {
			count = 7;
			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke ("showAds", 0.5f);
			Invoke ("loadingGreenView", 1.2f);

		}
		if (s == "9") {
			count = 8;
			Clicksound.GetComponent<AudioSource> ().Play ();
			Invoke ("loadingGreenView", 1.2f);
			loadingObject.SetActive (true);
			Invoke ("showAds", 0.5f);

		}
		if (s == "10") {
			count = 9;
			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke ("showAds", 0.5f);

			Invoke ("loadingGreenView", 1.2f);

		}
		if (s == "11") {
			count = 10;
			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke ("showAds", 0.5f);

			Invoke ("loadingGreenView", 1.2f);

		}
		if (s == "12") {
			
			count = 11;
			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke ("showAds", 0.5f);

			Invoke ("loadingGreenView", 1.2f);

		}
		if (s == "13") {
			count = 12;
			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke ("showAds", 0.5f);

			Invoke ("loadingGreenView", 1.2f);

		}
		if (s == "14") {
			count = 13;
			Clicksound.GetComponent<AudioSource> ().Play ();
			Invoke ("loadingGreenView", 1.2f);
			loadingObject.SetActive (true);
			Invoke ("showAds", 0.5f);

		}
		if (s == "15") {
			count = 14;
			Clicksound.GetComponent<AudioSource> ().Play ();
			Invoke ("loadingGreenView", 1.2f);
			loadingObject.SetActive (true);
			Invoke ("showAds", 0.5f);

		}
	}

	void showAds()
	{
		// Opens two 280 by 250 native ads at the bottom corners, under the names Native2 and
		// Native3, which GamePlayController removes on resume. The interstitial is shown first and
		// a new one is requested after it.
		admob.Admob.Instance ().showNativeBannerRelative (new admob.AdSize(280,250), admob.AdPosition.BOTTOM_RIGHT, 0, "YOUR_NATIVE_AD_UNIT_ID_1", "Native2");
		admob.Admob.Instance ().showNativeBannerRelative (new admob.AdSize(280,250), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_NATIVE_AD_UNIT_ID_2", "Native3");
		admob.Admob.Instance ().showInterstitial ();
		admob.Admob.Instance ().loadInterstitial ();
	}

	void loadingGreenView()
	{
		// Runs 1.2 seconds after the button press, once the loading object is already on screen.
		Application.LoadLevel ("GamePlayCartton");
	}
}
