/*
 * Runs a vehicle preview carousel. A static index from 0 to 4 picks which of five vehicle objects
 * is shown, and ButtonPressed moves that index with wraparound or loads the level selection scene.
 * Update applies the visibility again every frame from the index, so any script that writes
 * lodedVeichles changes what appears. Index 0 shows no locking text and shows the Select button.
 * Indices 1 to 4 show the matching entry lockingtext[index - 1] and the unlock button instead.
 */
using UnityEngine;

public class VeichleController : MonoBehaviour {
    /// <summary>
    /// Static, so every instance shares it and it keeps its value across scene loads; Start sets it
    /// back to 0.
    /// </summary>
    public static int lodedVeichles = 0;
    /// <summary>
    /// Needs at least five entries, because Update uses indices 0 through 4.
    /// </summary>
    public GameObject[] veichles;
    public GameObject Select;
    public GameObject unlockButton;
    private static int price;
    private int temp;

    // Use this for initialization
    void Start () {
        lodedVeichles = 0;
	
	}
    /// <summary>
    /// Needs at least four entries; entry i is shown when the index is i + 1. For example, index 3
    /// shows lockingtext[2].
    /// </summary>
    public GameObject[] lockingtext;
	// Update is called once per frame
	void Update () {
        if(lodedVeichles == 0)
        {
            lockingtext[0].SetActive(false);
            lockingtext[1].SetActive(false);
            lockingtext[2].SetActive(false);
            lockingtext[3].SetActive(false);
            veichles[0].SetActive(true);
            veichles[1].SetActive(false);
            veichles[2].SetActive(false);
            veichles[3].SetActive(false);
            veichles[4].SetActive(false);
        }

        if (lodedVeichles == 1)
        {
            veichles[0].SetActive(false);
            veichles[1].SetActive(true);
            veichles[2].SetActive(false);
            veichles[3].SetActive(false);
            veichles[4].SetActive(false);
            lockingtext[0].SetActive(true);
            lockingtext[1].SetActive(false);
            lockingtext[2].SetActive(false);
            lockingtext[3].SetActive(false);
        }
        if (lodedVeichles == 2)
        {
            lockingtext[0].SetActive(false);
            lockingtext[1].SetActive(true);
            lockingtext[2].SetActive(false);
            lockingtext[3].SetActive(false);
            veichles[0].SetActive(false);
            veichles[1].SetActive(false);
            veichles[2].SetActive(true);
            veichles[3].SetActive(false);
            veichles[4].SetActive(false);
        }
        if (lodedVeichles ==3)
        {
            lockingtext[0].SetActive(false);
            lockingtext[1].SetActive(false);
            lockingtext[2].SetActive(true);
            lockingtext[3].SetActive(false);
            veichles[0].SetActive(false);
            veichles[1].SetActive(false);
            veichles[2].SetActive(false);
            veichles[3].SetActive(true);
            veichles[4].SetActive(false);
        }
        if (lodedVeichles == 4)
        {
            lockingtext[0].SetActive(false);
            lockingtext[1].SetActive(false);
            lockingtext[2].SetActive(false);
            lockingtext[3].SetActive(true);
            veichles[0].SetActive(false);
            veichles[1].SetActive(false);
            veichles[2].SetActive(false);
            veichles[3].SetActive(false);
            veichles[4].SetActive(true);
        }
        // Index 0 is the only one that offers Select; any positive index swaps in the unlock
        // button.
        if(lodedVeichles < 1)
        {
            Select.SetActive(true);
            unlockButton.SetActive(false);
        }
        if(lodedVeichles > 0)
        {
            Select.SetActive(false);
            unlockButton.SetActive(true);
        }
      
      
    }
    public void ButtonPressed(string s)
    {
        if(s == "next")
        {
            lodedVeichles++;
            // Wraps past the last vehicle: at index 4, "next" gives 0.
            if(lodedVeichles >4)
            {
                lodedVeichles = 0;
            }
        }
        if(s=="back")
        {
            lodedVeichles--;
            // Wraps before the first vehicle: at index 0, "back" gives 4.
            if(lodedVeichles<0)
            {
                lodedVeichles = 4;
            }
        }
        if(s=="Select")
        {
            // Application.LoadLevel loads the scene by name, so "LevelSelection" must be included
            // in the build's scene list.
            Application.LoadLevel("LevelSelection");
        }
    }
}
