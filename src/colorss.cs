/*
 * Paints this renderer with the texture that matches the static flags in colorchange, starting
 * with bluee.
 */
using UnityEngine;

public class colorss : MonoBehaviour {
	public Texture myMaterial;
	public Texture yellow;
	public	Texture pink;
	public	Texture bluee;
	// Use this for initialization
	void Start ()
	{
		GetComponent<Renderer> ().material.mainTexture = bluee;
	}
	// Update is called once per frame
	void Update ()
	{
		// The checks run in order, so if several flags were true, the last one checked (blue)
		// would win. With no flag true, the texture stays as it was.
		if (colorchange.isred)
		{
			GetComponent<Renderer> ().material.mainTexture = myMaterial;
		}
		if (colorchange.yellow)
		{
			GetComponent<Renderer> ().material.mainTexture = yellow;
		}
		if (colorchange.pink)
		{
			GetComponent<Renderer> ().material.mainTexture = pink;
		}
		if (colorchange.blue)
		{
			GetComponent<Renderer> ().material.mainTexture = bluee;
		}
	}
}
