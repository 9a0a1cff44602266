using UnityEngine;

public class LevelController : MonoBehaviour {
	public GameObject[] levels;
	// Use this for initialization
	void Start ()
	{
		levels [LevelSelection.count].SetActive (true);
	}
}
