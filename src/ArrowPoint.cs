using UnityEngine;

public class ArrowPoint : MonoBehaviour {
	public Transform target;
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{

		// The lookup runs every frame, so the arrow follows whichever object tagged Finish exists
		// now; if none exists, this throws.
		target = GameObject.FindGameObjectWithTag ("Finish").transform;
		transform.LookAt (target);

	}
}
