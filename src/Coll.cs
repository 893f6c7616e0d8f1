/*
 * Logs each physics collision this object has by the other object's name, and flags a crash for
 * any object outside a fixed list of allowed names.
 */
using UnityEngine;

public class Coll : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnCollisionEnter(Collision oth) {
		// Names must match exactly, so a renamed or cloned object (e.g. one ending in "(Clone)")
		// counts as a crash.
		if ((oth.transform.name).Equals("Monster Truck")||(oth.transform.name).Equals("finishcollider")||(oth.transform.name).Equals("Terrain")
		    ||(oth.transform.name).Equals("fuel")||(oth.transform.name).Equals("gasStation")||(oth.transform.name).Equals("GameObject")) 
		{
			print("hi i am collide" + oth.transform.name);
		} 
		else
		{
			print("hi i am " + oth.transform.name);
			// Only sets the flag; nothing here clears it, so later allowed collisions leave it
			// true.
			touchscreen.isCrashed=true;
			
			
		}
		

	
	}
}
