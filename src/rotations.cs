using UnityEngine;

public class rotations : MonoBehaviour {
    public int x;
    public int y;
    public int z;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Rotates by x, y, z degrees every frame, so the turn speed follows the frame rate.
        transform.Rotate(x, y, z);
	}
}
