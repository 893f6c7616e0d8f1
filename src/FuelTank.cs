/*
 * Keeps the fuel level in one static field that refuelling sets.
 */
using UnityEngine;

public class FuelTank : MonoBehaviour {

	public static float _currentFuel;
}
