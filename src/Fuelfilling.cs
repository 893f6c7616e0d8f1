/*
 * On any collider entering this object's trigger, spends 30 coins to set the fuel tank to 0.02 and
 * raise touchscreen flags, or flags a shortfall instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class Fuelfilling : MonoBehaviour
{
	public GameObject car;
	public GameObject fuelarea;
	public bool fillfuel;
	public bool flage;
	public float currentfuel, filled,fuelvalue;
	// Use this for initialization
	void Start ()
	{
		car=GameObject.FindGameObjectWithTag ("Car");
		fuelarea=GameObject.FindGameObjectWithTag("fuelarea");
		flage = false;
		fillfuel=false;
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	public void OnTriggerEnter(Collider o)
	{
		currentfuel=FuelTank._currentFuel;
			// Needs more than 30 coins, so exactly 30 takes the else branch.
			if (flage.Equals (false) && coincollect.coins > 30) {
					AxisCarController.Brake = 10f;
					AxisCarController.Race = 0f;
					touchscreen.loadingbar = true;
					touchscreen.temp1 = 1;
					flage = true;
						touchscreen.iscollect = true;
						FuelTank._currentFuel = 0.02f;
						coincollect.coins -= 30;
				} else {
					touchscreen.isfuelcollect = true;
					print ("not enough amount");

				}

		// Runs in the same call, so flage is false again and Brake is 0 before the method returns.
		if (flage.Equals (true)) {
			
			AxisCarController.Brake =0f;
			flage=false;
		}
	}

}
