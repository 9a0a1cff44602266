/*
 * Every frame, sets this object's material texture from rimcontrol's static flags, using one
 * texture per colour.
 */
using UnityEngine;

public class rimchange : MonoBehaviour {
    public Texture myMaterial;
    public Texture yellow;
    public Texture pink;
    public Texture bluee;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // The checks run in the order red, yellow, pink, blue, so if several flags were true the
        // last one would win. rimcontrol.button sets exactly one flag, and if none is true the
        // texture stays unchanged.
        if(rimcontrol.isred)
        {
            gameObject.GetComponent<Renderer>().material.mainTexture = myMaterial;
        }
        if (rimcontrol.yellow)
        {
            gameObject.GetComponent<Renderer>().material.mainTexture = yellow;
        }
        if (rimcontrol.pink)
        {
            gameObject.GetComponent<Renderer>().material.mainTexture = pink;
        }
        if (rimcontrol.blue)
        {
            gameObject.GetComponent<Renderer>().material.mainTexture = bluee;
        }

	}
}
