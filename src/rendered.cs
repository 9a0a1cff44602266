using UnityEngine;

public class rendered : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Hides this renderer while in water mode and shows it otherwise, rechecked every frame.
        if (WaterMode.iswater)
        {
            GetComponent<Renderer>().enabled = false;
        }
        if (!WaterMode.iswater)
        {
            GetComponent<Renderer>().enabled = true;
        }

	}
}
