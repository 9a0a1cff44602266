using UnityEngine;

public class LevelController : MonoBehaviour {
	public GameObject[] levels;
	public GameObject[] levelspan;

	// Use this for initialization
	void Start ()
	{
		// LevelSelection.count is a zero-based level index and must be below both array lengths.
		levels [LevelSelection.count].SetActive (true);
		levelspan [LevelSelection.count].SetActive (true);
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
