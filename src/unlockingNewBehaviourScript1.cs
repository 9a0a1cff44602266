/*
 * On start, hides the lock object of each level whose saved key clearN holds its own number N, for
 * N from 1 to 15. A missing key reads as 0, so a level never cleared keeps its lock. The check
 * runs only in Start, so a clear saved later in the same scene does not remove its lock until the
 * scene loads again.
 */
using UnityEngine;

public class unlockingNewBehaviourScript1 : MonoBehaviour {
    /// <summary>
    /// Needs at least 15 entries; locks[N - 1] belongs to the key clearN.
    /// </summary>
    public GameObject[] locks;

	// Use this for initialization
	void Start () {
        if(PlayerPrefs.GetInt("clear1")==1)
        {
            locks[0].SetActive(false);
        }
        // The expected value is the level number, not 1: clear2 must equal 2, so a stored 1 leaves
        // this lock in place.
        if (PlayerPrefs.GetInt("clear2") == 2)
        {
            locks[1].SetActive(false);
        }
        if (PlayerPrefs.GetInt("clear3") == 3)
        {
            locks[2].SetActive(false);
        }
        if (PlayerPrefs.GetInt("clear4") == 4)
        {
            locks[3].SetActive(false);
        }
        if (PlayerPrefs.GetInt("clear5") == 5)
        {
            locks[4].SetActive(false);
        }
        if (PlayerPrefs.GetInt("clear6") == 6)
        {
            locks[5].SetActive(false);
        }
        if (PlayerPrefs.GetInt("clear7") == 7)
        {
            locks[6].SetActive(false);
        }
        if (PlayerPrefs.GetInt("clear8") == 8)
        {
            locks[7].SetActive(false);
		
        }
        if (PlayerPrefs.GetInt("clear9") == 9)
        {
            locks[8].SetActive(false);
        }
        if (PlayerPrefs.GetInt("clear10") == 10)
        {
            locks[9].SetActive(false);
        }
        if (PlayerPrefs.GetInt("clear11") == 11)
        {
            locks[10].SetActive(false);
        }
        if (PlayerPrefs.GetInt("clear12") == 12)
        {
            locks[11].SetActive(false);
        }
        if (PlayerPrefs.GetInt("clear13") == 13)
        {
            locks[12].SetActive(false);
        }
        if (PlayerPrefs.GetInt("clear14") == 14)
        {
            locks[13].SetActive(false);
        }
        if (PlayerPrefs.GetInt("clear15") == 15)
        {
            locks[14].SetActive(false);
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
