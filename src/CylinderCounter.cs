/*
 * Shows progress as "counter / total" every frame, where the total is picked from
 * LevelSelection.count. Example: level index 2 with counter 1 shows "1 / 5".
 */
using UnityEngine;
using UnityEngine.UI;

public class CylinderCounter : MonoBehaviour {
	public Text mytext;
	public GameObject[] players;

	
	// Update is called once per frame
	void Update ()
	{
		players = GameObject.FindGameObjectsWithTag ("Finish");
		// The totals are fixed for each level index rather than read from the scene. An index
		// outside 0 to 15 matches no branch and leaves the text as it was. Several indices share a
		// total, such as 3 and 4 with 6, and 8 and 9 with 14.
		if (LevelSelection.count == 0) {
			mytext.text = nextLevelTrues.counter + " / 3";
		}
		if (LevelSelection.count == 1) {
			mytext.text = nextLevelTrues.counter + " / 4";
		}
		if (LevelSelection.count == 2) {
			mytext.text = nextLevelTrues.counter + " / 5";
		}
		if (LevelSelection.count == 3) {
			mytext.text = nextLevelTrues.counter + " / 6";
		}
		if (LevelSelection.count == 4) {
			mytext.text = nextLevelTrues.counter + " / 6";
		}
		if (LevelSelection.count == 5) {
			mytext.text = nextLevelTrues.counter + " / 8";
		}
		if (LevelSelection.count == 6) {
			mytext.text = nextLevelTrues.counter + " / 9";
		}
		if (LevelSelection.count == 7) {
			mytext.text = nextLevelTrues.counter + " / 10";
		}
		if (LevelSelection.count == 8) {
			mytext.text = nextLevelTrues.counter + " / 14";
		}
		if (LevelSelection.count == 9) {
			mytext.text = nextLevelTrues.counter + " / 14";
		}
		if (LevelSelection.count == 10) {
			mytext.text = nextLevelTrues.counter + " / 17";
		}
		if (LevelSelection.count == 11) {
			mytext.text = nextLevelTrues.counter + " / 11";
		}
		if (LevelSelection.count == 12) {
			mytext.text = nextLevelTrues.counter + " / 23";
		}
		if (LevelSelection.count == 13) {
			mytext.text = nextLevelTrues.counter + " / 18";
		}
		if (LevelSelection.count == 14) {
			mytext.text = nextLevelTrues.counter + " / 17";
		}
		if (LevelSelection.count == 15) {
			mytext.text = nextLevelTrues.counter + " / 17";
		}
	}
}
