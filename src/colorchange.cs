/*
 * Holds the chosen paint colour as four static flags, which colorss reads every frame.
 */
using UnityEngine;

public class colorchange : MonoBehaviour {
	public static bool isred;
	public static bool yellow;
	public static bool pink;
	public static bool blue;
	public void button(string s)
	{
		// Each known name sets exactly one flag. "green" sets pink, and any other string leaves
		// the flags unchanged.
		if (s == "red") 
		{
			isred = true;
			yellow = false;
			pink = false;
			blue = false;
		}
		if (s == "yellow") 
		{
			isred = false;
			yellow = true;
			pink = false;
			blue = false;
		}
		if (s == "green") 
		{
			isred = false;
			yellow = false;
			pink = true;
			blue = false;
		}
		if (s == "blue") 
		{
			isred = false;
			yellow = false;
			pink = false;
			blue = true;
		}
	}

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
