using UnityEngine;
using UnityEngine.Advertisements;

public class swaripickup : MonoBehaviour {
    public static bool isswaripickup = false;
    public float timer;
    public GameObject clearLevel;
    public bool isadshow;

    void OnLevelwasLoaded()
    {
    }

	// Use this for initialization
	void Start () 
    {
        // GameObject.Find sees only active objects, so "CleraMenu" must be active when the scene
        // loads. It is then hidden only when LevelSelection.count is 5.
        clearLevel = GameObject.Find("CleraMenu");
        isadshow = false;
        if(LevelSelection.count == 5)
        {
            clearLevel.SetActive(false);
        }
    }
    /// <summary>
    /// Staying in a "stoppos" trigger sets the pickup flag and makes the body kinematic. Leaving
    /// clears the flag but keeps the body kinematic.
    /// </summary>
    void OnTriggerStay(Collider hit)
    {
        if(hit.gameObject.tag=="stoppos")
        {
            isswaripickup = true;
            GetComponent<Rigidbody>().isKinematic = true;
        }
    }

	// Update is called once per frame
	void Update () {
        if(moveswaritoexitpos.istur)
        {
            // Time counts only while moveswaritoexitpos.istur is true and is never reset here.
            // Past 5 seconds the clear menu and its ad come once; isadshow keeps them from repeating.
            timer += Time.deltaTime;
            if(timer>5 && isadshow == false)
            {
                ClearLevels();
                isadshow = true;
                timer = 6;
            }
        }
	}
    void OnTriggerExit(Collider hit)
    {
        if (hit.gameObject.tag == "stoppos")
        {
            isswaripickup = false;
        }
    }
    void ClearLevels()
    {
        clearLevel.SetActive(true);  
        // Providers are tried in order AdMob, Heyzap, Unity Ads, and only the first ready one is
        // shown. After an AdMob show, the next interstitial is requested.
        if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
        }
        else if (Heyzap.HZInterstitialAd.IsAvailable())
        {
            Heyzap.HZInterstitialAd.fetch();
            Heyzap.HZInterstitialAd.show();
        }
        else if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }
    }
   
}
