using UnityEngine;
using UnityEngine.UI;

public class CoinsCounter : MonoBehaviour {
    public Text mytext;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // The coin text refreshes every frame, but only while LevelSelection.count is 5 or 6.
        if(LevelSelection.count == 5)
        {
            mytext.text = PlayerPrefs.GetInt("Coins").ToString();
           
        }

        if (LevelSelection.count == 6)
        {
            mytext.text = PlayerPrefs.GetInt("Coins").ToString();
           
        }
	}
}
