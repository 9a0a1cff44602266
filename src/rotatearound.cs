using UnityEngine;

public class rotatearound : MonoBehaviour {
    public Transform pivot;
    public float speed;
	// Update is called once per frame
	void Update () {
        // Orbits the pivot around world up at speed degrees per second, independent of frame rate.
        transform.RotateAround(pivot.position, Vector3.up, speed * Time.deltaTime);
	}
}
