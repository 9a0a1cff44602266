/*
 * Holds the chosen rim colour as four static flags that rimchange reads. The method button selects
 * a colour by the strings "1" to "4", and Start selects red.
 */
using UnityEngine;

public class rimcontrol : MonoBehaviour {

    /// <summary>
    /// These flags are static, so the choice carries across scenes until some instance runs Start
    /// again.
    /// </summary>
    public static bool isred;
    public static bool yellow;
    public static bool pink;
    public static bool blue;

    /// <summary>
    /// Each recognised string sets exactly one flag to true and clears the other three; any other
    /// string leaves all four unchanged.
    /// </summary>
    public void button(string s)
    {
        if(s=="1")
        {
            isred = true;
            yellow = false;
            pink = false;
            blue = false;
        }
        if (s == "2")
        {
            isred = false;
            yellow = true;
            pink = false;
            blue = false;
        }
        if (s == "3")
        {
            isred = false;
            yellow = false;
            pink = true;
            blue = false;
        }
        if (s == "4")
        {
            isred = false;
            yellow = false;
            pink = false;
            blue = true;
        }
    }
	// Use this for initialization
	void Start () {
        // Red becomes the selection on start.
        pink = false;
        blue = false;
        yellow = false;
        isred = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
