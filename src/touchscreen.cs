/*
 * Holds game-state flags and a counter as statics, set by collision, finish and refuel scripts.
 */
using UnityEngine;

public class touchscreen : MonoBehaviour {

	public static bool isCrashed, isComplete, loadingbar, iscollect, isfuelcollect;
	public static int temp1;
}
