/*
 * Makes a character walk toward the Player-tagged object at 1 unit per second while
 * swaripickup.isswaripickup is true, and stand idle otherwise. The character removes itself when
 * it touches the Player.
 */
using UnityEngine;

public class animationofSwari : MonoBehaviour {
	public Animation anim;
	public Transform swari;
	// Use this for initialization
	void Start ()
	{
		anim = GetComponent<Animation> ();
		swari = GameObject.FindGameObjectWithTag ("Player").GetComponent<Transform> ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (swaripickup.isswaripickup) {
			anim.CrossFade ("Walk");
			transform.position = Vector3.MoveTowards (transform.position, swari.position, 1f * Time.deltaTime);

		} else {
			anim.CrossFade ("idle");
			// A speed of 0 keeps the position unchanged while idle.
			transform.position = Vector3.MoveTowards (transform.position, swari.position, 0 * Time.deltaTime);
		}
	}
	void OnCollisionEnter(Collision hit)
	{
		if (hit.gameObject.tag == "Player") {
			Destroy (gameObject);		
		}
	}

}
