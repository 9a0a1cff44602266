/*
 * Handles the gameplay buttons and the top banner. Start removes any banner left over from earlier
 * scenes and, 0.4 seconds later, shows a smart banner at the top through SmartBennerShow.
 * ButtonPressed switches the steering mode in RCC_Settings, resumes from pause, or leaves the
 * level. Each exit path first sets Time.timeScale back to 1, because the pause menu slows it and
 * the value carries into the next scene.
 */
using UnityEngine;

public class GamePlayController : MonoBehaviour {
	public GameObject pausemenu;
	// Use this for initialization
	void Start ()
	{
		admob.Admob.Instance ().removeBanner ("defaultBanner");
		Invoke ("SmartBennerShow", 0.4f); 
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	public void ButtonPressed(string s)
	{
		if (s == "resume") 
		{
			Time.timeScale = 1f;
			pausemenu.SetActive (false);
			admob.Admob.Instance ().removeNativeBanner ("Native2");
			admob.Admob.Instance ().removeNativeBanner ("Native3");

		}
		if (s == "steering") 
		{
			RCC_Settings.Instance.useSteeringWheelForSteering = true;
			RCC_Settings.Instance.useAccelerometerForSteering = false;
		}
		if (s == "tilt") 
		{
			RCC_Settings.Instance.useAccelerometerForSteering=true;
			RCC_Settings.Instance.useSteeringWheelForSteering = false;
		}
		// With both flags false, neither wheel nor tilt steering is selected, which leaves the
		// left and right buttons mode.
		if (s == "LftRigjtBtns") 
		{
			RCC_Settings.Instance.useAccelerometerForSteering=false;
			RCC_Settings.Instance.useSteeringWheelForSteering = false;
		}

		if (s == "next") 
		{
			Time.timeScale = 1f;
			// Makes the main menu open straight on menus[2] when it loads.
			Carselection.IsNext = true;
			// Saves the key "clear" + (count + 1) with the value count + 1. For example, level
			// index 4 writes "clear5" = 5. Index 15 or above writes nothing.
			if (LevelSelection.count == 0) {
				PlayerPrefs.SetInt ("clear1", 1);
				PlayerPrefs.Save ();
			}
			if (LevelSelection.count == 1) {
				PlayerPrefs.SetInt ("clear2", 2);
				PlayerPrefs.Save ();

			}
			if (LevelSelection.count == 2) {
				PlayerPrefs.SetInt ("clear3", 3);
				PlayerPrefs.Save ();
			}
			if (LevelSelection.count == 3) {
				PlayerPrefs.SetInt ("clear4", 4);
				PlayerPrefs.Save ();
			}
			if (LevelSelection.count == 4) {
				PlayerPrefs.SetInt ("clear5", 5);
				PlayerPrefs.Save ();
			}
			if (LevelSelection.count == 5) {
				PlayerPrefs.SetInt ("clear6", 6);
				PlayerPrefs.Save ();
			}
			if (LevelSelection.count == 6) {
				PlayerPrefs.SetInt ("clear7", 7);
				PlayerPrefs.Save ();
			}
			if (LevelSelection.count == 7) {
				PlayerPrefs.SetInt ("clear8", 8);
				PlayerPrefs.Save ();
			}
			if (LevelSelection.count == 8) {
				PlayerPrefs.SetInt ("clear9", 9);
				PlayerPrefs.Save ();
			}
			if (LevelSelection.count == 9) {
				PlayerPrefs.SetInt ("clear10", 10);
				PlayerPrefs.Save ();
			}
			if (LevelSelection.count == 10) {
				PlayerPrefs.SetInt ("clear11", 11);
				PlayerPrefs.Save ();
			}
			if (LevelSelection.count == 11) {
				PlayerPrefs.SetInt ("clear12", 12);
				PlayerPrefs.Save ();
			}
			if (LevelSelection.count == 12) {
				PlayerPrefs.SetInt ("clear13", 13);
				PlayerPrefs.Save ();
			}
			if (LevelSelection.count == 13) {
				PlayerPrefs.SetInt ("clear14", 14);
				PlayerPrefs.Save ();
			}
			if (LevelSelection.count == 14) {
				PlayerPrefs.SetInt ("clear15", 15);
				PlayerPrefs.Save ();
			}
				
			Application.LoadLevel ("Mainmenu");
			admob.Admob.Instance ().removeBanner ("defaultBanner");
		}
		if (s == "reply") 
		{
			Time.timeScale = 1f;
			admob.Admob.Instance ().removeBanner ("defaultBanner");
			// Reloads the current scene, which restarts the level with the same
			// LevelSelection.count.
			Application.LoadLevel (Application.loadedLevel);

		}
		if (s == "menu") 
		{
			Time.timeScale = 1f;
			admob.Admob.Instance ().removeBanner ("defaultBanner");
			// Scene index 0 is the first scene in the build list.
			Application.LoadLevel (0);		}
	}
	void SmartBennerShow ()
	{
		admob.Admob.Instance ().showBannerRelative (admob.AdSize.SmartBanner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
	}
}
