/*
 * When any collider enters this trigger, sets touchscreen.isComplete, stores 1 under the next
 * scene's LockedLevel key, zeroes Status keys 1–6 and saves.
 */
using UnityEngine;

public class finish : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
	public void OnTriggerEnter(Collider oth)
	{
		print ("finish");
		touchscreen.isComplete=true;
		
		// For example, from scene index 2 this writes LockedLevel3 = 1.
		PlayerPrefs.SetInt ("LockedLevel" + (Application.loadedLevel + 1), 1);
		PlayerPrefs.SetInt ("1Status",0);
		PlayerPrefs.SetInt ("2Status",0);
		PlayerPrefs.SetInt ("3Status",0);
		PlayerPrefs.SetInt ("4Status",0);
		PlayerPrefs.SetInt ("5Status",0);
		PlayerPrefs.SetInt ("6Status",0);
		PlayerPrefs.Save ();
	}
}
