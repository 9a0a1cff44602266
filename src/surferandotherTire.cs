/*
 * Every frame, swaps wheel sets according to WaterMode.iswater. In water the four surfer tyres are
 * shown and the four normal tyres hidden; otherwise it is the reverse.
 */
using UnityEngine;

public class surferandotherTire : MonoBehaviour {
    /// <summary>
    /// Both arrays need at least four entries, because only indices 0 to 3 are used.
    /// </summary>
    public GameObject[] Tyres;
    public GameObject[] SurferTyres;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if(WaterMode.iswater)
        {
            SurferTyres[0].SetActive(true);
            SurferTyres[1].SetActive(true);
            SurferTyres[2].SetActive(true);
            SurferTyres[3].SetActive(true);
            Tyres[0].SetActive(false);
            Tyres[1].SetActive(false);
            Tyres[2].SetActive(false);
            Tyres[3].SetActive(false);
        }
        if(!WaterMode.iswater)
        {
            SurferTyres[0].SetActive(false);
            SurferTyres[1].SetActive(false);
            SurferTyres[2].SetActive(false);
            SurferTyres[3].SetActive(false);
            Tyres[0].SetActive(true);
            Tyres[1].SetActive(true);
            Tyres[2].SetActive(true);
            Tyres[3].SetActive(true);

        }
	}
}
