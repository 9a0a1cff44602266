using UnityEngine;

public class sampleUiController : MonoBehaviour {
    public GameObject clear;
    public GameObject failed;
    public GameObject pause;

	// Use this for initialization
	void Start () 
    {
        // Hides the failed and pause panels on start. The clear panel keeps its scene state.
        failed.SetActive(false);
        pause.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
