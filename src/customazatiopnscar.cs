/*
 * Switches between the driving view and the car customization view, where a car camera and the
 * colour and rim panels are shown.
 */
using UnityEngine;

public class customazatiopnscar : MonoBehaviour {
	public GameObject customzationbutton;
	public GameObject okcustomazatioon;
	public GameObject colorselection;
	public GameObject rimselection;

	public GameObject Carcamera1;
	public GameObject Playercamer2;

	// Use this for initialization
	void Start ()
	{
		// pickups runs 0.1 seconds after Start. It replaces both camera fields with objects found
		// by name, and GameObject.Find only returns active objects.
		Invoke ("pickups", 0.1f);
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}

	/// <summary>
	/// "custom" shows the car camera and the colour and rim panels, and "ok" reverses each of those
	/// steps. Other strings do nothing.
	/// </summary>
	public void buttonpressed(string s)
	{
		if (s == "custom") 
		{
			Playercamer2.SetActive (false);
			Carcamera1.SetActive (true);

			customzationbutton.SetActive (false);
			okcustomazatioon.SetActive (true);
			colorselection.SetActive (true);
			rimselection.SetActive (true);
		}
		if(s=="ok")
		{
			okcustomazatioon.SetActive (false);
			colorselection.SetActive (false);
			rimselection.SetActive (false);
			customzationbutton.SetActive (true);

			Playercamer2.SetActive (true);
			Carcamera1.SetActive (false);
		}
	}
	void pickups()
	{
		Playercamer2 = GameObject.Find ("RCCMainCamera");
		Carcamera1 = GameObject.Find ("camera");
		okcustomazatioon.SetActive (false);
		colorselection.SetActive (false);
		rimselection.SetActive (false);
		customzationbutton.SetActive (true);
		Playercamer2.SetActive (true);
		// The car camera is found while it is still active and only then turned off. The stored
		// field keeps it reachable for buttonpressed.
		Carcamera1.SetActive (false);
	}
}
