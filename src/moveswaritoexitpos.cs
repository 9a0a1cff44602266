/*
 * Walks a character toward the Player-tagged object at 3 units per second while
 * swaripickup.isswaripickup is true. On touching the Player, it destroys itself and raises istur.
 */
using UnityEngine;

public class moveswaritoexitpos : MonoBehaviour {
	public Animation anim;
	public Transform swari;
	public static bool istur;
	// Use this for initialization
	void Start ()
	{
		// Cleared on scene start, because a static field keeps its value across scene loads.
		istur = false;
		anim = GetComponent<Animation> ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		swari = GameObject.FindGameObjectWithTag ("Player").GetComponent<Transform> ();
		if (swaripickup.isswaripickup) {
			transform.position = Vector3.MoveTowards (transform.position, swari.position, 3f * Time.deltaTime);
			anim.CrossFade ("Walk");
		}
	}
	void OnCollisionEnter(Collision hit)
	{
		if (hit.gameObject.tag == "Player") {
			Destroy (gameObject);
			istur = true;
		}
	}
}
