using UnityEngine;

public class WaterMode : MonoBehaviour {
	// True while the car (tag "Player") is inside the water's trigger; surferandotherTire and
	// rendered read it.
	public static bool iswater;
	// Use this for initialization
	void Start ()
	{
		
	}

	void OnTriggerEnter (Collider hit)
	{
		if (hit.gameObject.tag == "Player") {
			iswater = true;
		}
	}

	void OnTriggerExit (Collider hit)
	{
		if (hit.gameObject.tag == "Player") {
			iswater = false;
		}
	}
}
