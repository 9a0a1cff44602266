/*
 * Drives the car selection menu: three panels in menus, a car carousel indexed by the static
 * count, a price tag for each car after the first, and two action buttons chosen from a saved
 * ownership flag. Start picks the opening panel from IsNext. onButtonPress moves count and updates
 * the prices and buttons. Update then shows only the car at count and hides the arrows at the two
 * ends. Because count and IsNext are static, they survive scene loads, so returning from gameplay
 * keeps the last car on show.
 */
using UnityEngine;
using UnityEngine.UI;

public class Carselection : MonoBehaviour
{
	public GameObject[] menus;
	public GameObject[] cars;
	public GameObject[] Buttons;
	public GameObject[] price;
	public GameObject nextButton;
	public GameObject previousButton;
	public GameObject shop;
	public GameObject soundon;
	public GameObject soundoff;	

	public Text CoinsLabel;

	/// <summary>
	/// Index of the car on show. Update reads it for cars[0] to cars[4], and the price lookups use
	/// count - 1 because car 0 has no price entry.
	/// </summary>
	public static int count;
	public AudioClip clickButton;
	AudioSource aud;

	public GameObject gameplaysound;
	public GameObject carselectionsound;

	/// <summary>
	/// GamePlayController sets this before it loads the main menu after a level, so Start opens
	/// menus[2] instead of menus[0]. Start clears it, so only the next load is affected.
	/// </summary>
	public static bool IsNext = false;

	// Use this for initialization  
	void Start ()
	{
		if (IsNext == true) {
			menus [2].SetActive (true);
			menus [1].SetActive (false);
			menus [0].SetActive (false);

			IsNext = false;

		} else 
		{
			menus [0].SetActive (true);
			menus [1].SetActive (false);
			menus [2].SetActive (false);
		}
		Buttons [0].SetActive (true);
		Buttons [1].SetActive (false);

		CoinsLabel.text = "" + PlayerPrefs.GetInt ("Coins");
		aud = GetComponent<AudioSource> ();
	}

	// Update is called once per frame
	void Update ()
	{
		// This only reveals Buttons[0] for an owned car, meaning the saved key "car" + count
		// equals 1. The unowned state is set in onButtonPress, not here.
		if (PlayerPrefs.GetInt ("car" + count) == 1) {
			Buttons [0].SetActive (true);
			Buttons [1].SetActive (false);
		}

		for (int i = 0; i < 5; i++) {
			if (i == count) {
				cars [i].SetActive (true);
			} else {
				cars [i].SetActive (false);
			}
		}

		// Count 0 hides the previous arrow and count 4 hides the next arrow, so the carousel stays
		// within the five cars that Update walks. Count 2 leaves both arrows as they were.
		if(count == 0)
		{
			previousButton.SetActive (false);


		}else if (count == 1) 
		{
			previousButton.SetActive (true);
		} 
		else if (count == 2) 
		{
            
		}
		else if (count == 3) 
		{
			nextButton.SetActive (true);
			
		}
		else if (count == 4) 
		{
			nextButton.SetActive (false);
		}

	}

	public void onButtonPress(string btn)
	{
		if (btn == "play") {
			menus [0].SetActive (false);
			menus [1].SetActive (true);
			menus [2].SetActive (false);
			admob.Admob.Instance ().removeBanner ("defaultBanner");
		}
		if (btn == "rate") 
		{
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.water.car.surfer");
		}
		if(btn=="more")
		{
			Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Developer");
		}
		
		if (btn == "quit") {
			Application.Quit ();
		}
		if (btn == "soundon") 
		{
			soundon.SetActive (false);
			soundoff.SetActive (true);
			gameplaysound.GetComponent<AudioSource> ().Stop ();
		}
		if (btn == "soundff") 
		{
			soundon.SetActive (true);
			soundoff.SetActive (false);
			gameplaysound.GetComponent<AudioSource> ().Play();
		}
		if (btn == "Next") {
			count++;
			carselectionsound.GetComponent<AudioSource> ().Play ();
			foreach (var price_button in price) 
			{
				price_button.SetActive (false);
			}
			// Example: going from car 2 to car 3 shows price[2] and reads key "car3" to choose
			// between Buttons[0] and Buttons[1].
			if (count > 0) {
				Debug.Log ("Carselection.count :" + count);
				price [count - 1].SetActive (true);


			}
			if (PlayerPrefs.GetInt ("car" + count) == 1) 
			{
				Buttons [0].SetActive (true);
				Buttons [1].SetActive (false);



			} else 
			{
				Buttons [0].SetActive (false);
				Buttons [1].SetActive (true);
				
				
			}
		
		} else if (btn == "Previous") {
			count--;
			carselectionsound.GetComponent<AudioSource> ().Play ();
			foreach (var price_Button in price) 
			{
				price_Button.SetActive (false);
			}
			if (count > 0) 
			{
				price [count - 1].SetActive (true);
			}
			// Car 0 gets Buttons[0] without reading any saved key, so it is always usable.
			if(count==0)
			{
				Buttons [0].SetActive (true);
				Buttons [1].SetActive (false);
			}
			else{
				
				if (PlayerPrefs.GetInt ("car" + count) == 1) 
				{
					Buttons [0].SetActive (true);
					Buttons [1].SetActive (false);
				} else {
					Buttons [0].SetActive (false);
					Buttons [1].SetActive (true);
				}
			}
		} else if (btn == "Back") {
			menus [0].SetActive (false);
			menus [1].SetActive (true);
			menus [2].SetActive (false);
		} else if (btn == "Select") {
			menus [2].SetActive (true);
			menus [1].SetActive (false);
			admob.Admob.Instance ().showBannerRelative (admob.AdSize.LeftBanner, admob.AdPosition.MIDDLE_LEFT, 0, "defaultBanner");
		
		}
		else if(btn=="unlock")
		{
			shop.SetActive (true);
		}
	}
}
