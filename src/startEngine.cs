using UnityEngine;

public class startEngine : MonoBehaviour {
    public GameObject uiconn;
    public GameObject startenging;
	// Use this for initialization
	void Start () {
        // timeScale carries over between scene loads, so setting it here undoes a pause left over
        // from the previous scene.
        Time.timeScale = 1;
        uiconn.SetActive(true);
        startenging.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void buttons()
    {
        uiconn.SetActive(true);
        startenging.SetActive(false);
       
    }
}
