/*
 * Keeps the coin count in a static int that refuelling spends.
 */
using UnityEngine;

public class coincollect : MonoBehaviour {

	public static int coins;
}
