/*
 * Counts pickups. Entering a trigger tagged Finish plays the Pickup sound, removes that object,
 * adds one to the static counter and sets iscylender. Start sets counter back to 0.
 */
using UnityEngine;

public class nextLevelTrues : MonoBehaviour {
    public static int counter = 0;
    public static bool iscylender;
    public GameObject pickupSound;
    // Use this for initialization
    void Start()
    {
        counter = 0;
        pickupSound = GameObject.Find("Pickup");
    }
        
	// Update is called once per frame
	void Update () 
    {

	}
    void OnTriggerEnter(Collider hit)
    {
        if(hit.gameObject.tag =="Finish")
        {            
            pickupSound.GetComponent<AudioSource>().Play();
            // Destroy takes effect at the end of the frame, so disabling the collider first stops
            // repeat trigger calls in the meantime.
            hit.gameObject.GetComponent<Collider>().enabled = false;
            counter++;
            Debug.Log("yor counter" + counter);
            Destroy(hit.gameObject);
            iscylender = true;            
        }
    }
}
