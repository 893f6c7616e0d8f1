/*
 * Each frame casts a three-unit ray along world right and sets touchscreen.isCrashed when it hits
 * an object named Terrain.
 */
using UnityEngine;

public class Raycastcollisionright : MonoBehaviour
{
	
	RaycastHit hit;
	float height=3;
	
	void Start()
	{
	
	}
	
	void Update()
	{
		
		Debug.DrawRay (transform.position, Vector3.right * height, Color.white);
		if (Physics.Raycast (transform.position, Vector3.right, out hit, height)) {
			if (hit.transform.name == "Terrain") {
				touchscreen.isCrashed= true;
			}
		}
		
	}
}
