/*
 * Keeps a shared static counter that next and back change by one. Update clamps it to the range 0
 * to 5 once per frame, so the value, and the one logged, can be one past the range until the next
 * Update.
 */
using UnityEngine;

public class checkiong : MonoBehaviour {
    public static int counter;
	// Use this for initialization
	void Start () {
        counter = 0;
	}
	
	// Update is called once per frame
	void Update () {
        if(counter>5)
        {
            counter = 5;
        }
        if(counter<0)
        {
            counter = 0;
        }
	}
    public void next()
    {
        counter++;
        Debug.Log("counter value ="+ counter);
    }
    public void back()
    {
        counter--;
        Debug.Log("counter value ="  + counter);
    }
}
