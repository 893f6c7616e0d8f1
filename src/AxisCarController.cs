/*
 * Holds two static floats, Brake and Race, which refuelling zeroes on payment.
 */
using UnityEngine;

public class AxisCarController : MonoBehaviour {

	public static float Brake, Race;
}
