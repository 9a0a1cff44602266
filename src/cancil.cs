/*
 * Runs a coin purchase dialog for cars. "buy" shows the buying panel and hides the unlocking
 * panel, whether or not the player can afford the car. The car is picked by Carselection.count
 * from 1 to 8 and costs 500 times that number, paid from the saved Coins. If the balance is
 * enough, the purchase sets the saved key carN to 1, writes back the lower balance, saves
 * PlayerPrefs, refreshes the coin label and shows the bought panel. Otherwise it shows the
 * not-bought panel. For any other count, only the panel swap happens.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
public class cancil : MonoBehaviour {
    public GameObject unlocking;
    public GameObject buying;
    public GameObject buyed;
    public GameObject notBuyed;
    public Text CoinsLabel;

	public AudioClip clickButton;
	AudioSource aud;
	/// <summary>
	/// Holds the balance during one purchase; its value matters only inside button.
	/// </summary>
	int TotalCoins;

	// Use this for initialization
	void Start () {
        // Both result panels start hidden here, and button only ever turns them on.
        buyed.SetActive(false);
        notBuyed.SetActive(false);
        // Concatenating with string.Empty turns the int into text; if the Coins key is missing, it
        // reads as 0.
        CoinsLabel.text = string.Empty + PlayerPrefs.GetInt("Coins");
		aud = GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void button(string str){
		if (str == "buy") {
			buying.SetActive (true);
			unlocking.SetActive (false);
			// Price rule: car n costs 500 × n. For example, count 3 with 1800 coins costs 1500 and
			// leaves 300.
			if ( Carselection.count == 1) {
				// The check is >=, so an exact balance is enough: 500 coins buys car 1 and leaves
				// 0.
				if (PlayerPrefs.GetInt ("Coins") >= 500) {
					PlayerPrefs.SetInt("car1",1);
					// Reads the balance again rather than reusing the compared value; within this
					// call both reads give the same number.
					TotalCoins =PlayerPrefs.GetInt("Coins");
					TotalCoins -= 500;
					PlayerPrefs.SetInt("Coins", TotalCoins);
					// Save writes PlayerPrefs to disk, so the ownership flag and the new balance
					// survive quitting.
					PlayerPrefs.Save();
					CoinsLabel.text=string.Empty+PlayerPrefs.GetInt("Coins");
					buyed.SetActive(true);


				} else {
					notBuyed.SetActive (true);
				}
		}
			if ( Carselection.count == 2) {
				if (PlayerPrefs.GetInt ("Coins") >= 1000) {
					PlayerPrefs.SetInt("car2",1);
					TotalCoins =PlayerPrefs.GetInt("Coins");
					TotalCoins -= 1000;
					PlayerPrefs.SetInt("Coins", TotalCoins);
					PlayerPrefs.Save();
					CoinsLabel.text=string.Empty+PlayerPrefs.GetInt("Coins");
					buyed.SetActive(true);


				} else {
					notBuyed.SetActive (true);
				}
			}
			if ( Carselection.count == 3) {
				if (PlayerPrefs.GetInt ("Coins") >= 1500) {
					PlayerPrefs.SetInt("car3",1);
					TotalCoins =PlayerPrefs.GetInt("Coins");
					TotalCoins -= 1500;
					PlayerPrefs.SetInt("Coins", TotalCoins);
					PlayerPrefs.Save();
					CoinsLabel.text=string.Empty+PlayerPrefs.GetInt("Coins");
					buyed.SetActive(true);


				} else {
					notBuyed.SetActive (true);
				}
			}
			if ( Carselection.count == 4) {
				if (PlayerPrefs.GetInt ("Coins") >= 2000) {
					PlayerPrefs.SetInt("car4",1);
					TotalCoins =PlayerPrefs.GetInt("Coins");
					TotalCoins -= 2000;
					PlayerPrefs.SetInt("Coins", TotalCoins);
					PlayerPrefs.Save();
					CoinsLabel.text=string.Empty+PlayerPrefs.GetInt("Coins");
					buyed.SetActive(true);


				} else {
					notBuyed.SetActive (true);
				}
			}
			if ( Carselection.count == 5) {
				if (PlayerPrefs.GetInt ("Coins") >= 2500) {
					PlayerPrefs.SetInt("car5",1);
					TotalCoins =PlayerPrefs.GetInt("Coins");
					TotalCoins -= 2500;
					PlayerPrefs.SetInt("Coins", TotalCoins);
					PlayerPrefs.Save();
					CoinsLabel.text=string.Empty+PlayerPrefs.GetInt("Coins");
					buyed.SetActive(true);


				} else {
					notBuyed.SetActive (true);
				}
			}
			if ( Carselection.count == 6) {
				if (PlayerPrefs.GetInt ("Coins") >= 3000) {
					PlayerPrefs.SetInt("car6",1);
					TotalCoins =PlayerPrefs.GetInt("Coins");
					TotalCoins -= 3000;
					PlayerPrefs.SetInt("Coins", TotalCoins);
					PlayerPrefs.Save();
					CoinsLabel.text=string.Empty+PlayerPrefs.GetInt("Coins");
					buyed.SetActive(true);


				} else {
					notBuyed.SetActive (true);
				}
			}
			if ( Carselection.count == 7) {
				if (PlayerPrefs.GetInt ("Coins") >= 3500) {
					PlayerPrefs.SetInt("car7",1);
					TotalCoins =PlayerPrefs.GetInt("Coins");
					TotalCoins -= 3500;
					PlayerPrefs.SetInt("Coins", TotalCoins);
					PlayerPrefs.Save();
					CoinsLabel.text=string.Empty+PlayerPrefs.GetInt("Coins");
					buyed.SetActive(true);


				} else {
					notBuyed.SetActive (true);
				}
			}
			if ( Carselection.count == 8) {
				if (PlayerPrefs.GetInt ("Coins") >= 4000) {
					PlayerPrefs.SetInt("car8",1);
					TotalCoins =PlayerPrefs.GetInt("Coins");
					TotalCoins -= 4000;
					PlayerPrefs.SetInt("Coins", TotalCoins);
					PlayerPrefs.Save();
					CoinsLabel.text=string.Empty+PlayerPrefs.GetInt("Coins");
					buyed.SetActive(true);


				} else {
					notBuyed.SetActive (true);
				}
			}
	}
		// Hides only the buying panel; it does not turn unlocking back on, and the result panels
		// stay as they were.
		if (str == "cancel") {
			buying.SetActive (false);
		}
}
}
