/*
 * When any collider enters this trigger, marks the run complete through touchscreen.isComplete,
 * zeroes the saved Status, Coins and time values for slots 1 through 6, and writes them to disk.
 */
using UnityEngine;

public class end : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
	public void OnTriggerEnter(Collider oth)
	{
		print ("finish");
		touchscreen.isComplete=true;
		
		PlayerPrefs.SetInt ("1Status",0);
		PlayerPrefs.SetInt ("1Coins",0);
		PlayerPrefs.SetInt ("1time",0);
		PlayerPrefs.SetInt ("2Status",0);
		PlayerPrefs.SetInt ("2Coins",0);
		PlayerPrefs.SetInt ("2time",0);
		PlayerPrefs.SetInt ("3Status",0);
		PlayerPrefs.SetInt ("3Coins",0);
		PlayerPrefs.SetInt ("3time",0);
		PlayerPrefs.SetInt ("4Status",0);
		PlayerPrefs.SetInt ("4Coins",0);
		PlayerPrefs.SetInt ("4time",0);
		PlayerPrefs.SetInt ("5Status",0);
		PlayerPrefs.SetInt ("5Coins",0);
		PlayerPrefs.SetInt ("5time",0);
		PlayerPrefs.SetInt ("6Status",0);
		PlayerPrefs.SetInt ("6Coins",0);
		PlayerPrefs.SetInt ("6time",0);
		// Save writes the zeroed values immediately rather than only when the application quits.
		PlayerPrefs.Save ();
	}
}
