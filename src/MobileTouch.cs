/*
 * Tracks one screen touch by finger id: the constructor records the starting Touch, Update stores
 * each newer Touch and sets isDirty, and Clean clears it, so a caller can tell whether new input
 * arrived since it last checked.
 */
using UnityEngine;

public class MobileTouch : MonoBehaviour
{
	public MobileTouch(Touch firstTouch)
	{
		this.fingerId = firstTouch.fingerId;
		this.firstTouch = firstTouch;
		this.Begin(firstTouch);
		this.Update(firstTouch);
	}

	private void Start()
	{
	}

	public void Begin(Touch touch)
	{
		Vector2 vector = new Vector2(touch.position.x, Screen.height - touch.position.y);
	}

	public void Update(Touch touch)
	{
		this.touch = touch;
		// Subtracting from Screen.height moves the origin from bottom-left to top-left: y 100 on a
		// 1920-high screen becomes 1820.
		Vector2 vector = new Vector2(touch.position.x, Screen.height - touch.position.y);
		this.isDirty = true;
	}

	public void Clean()
	{
		this.isDirty = false;
	}

	public void End()
	{
		Vector2 vector = this.touch.position - this.firstTouch.position;
		vector /= this.totalTime;
	}

	private bool m = true;

	public int fingerId;

	private Touch touch;

	public bool isDirty;

	private float totalTime;

	private Touch firstTouch;

	private Transform cube;

	private Camera cameraC;

	private bool gearChanged;

	private Transform target;

	private bool moveForward;

	private bool moveBackward;

	private bool brake;

	private touchscreen player;

	private bool Accelerate;

	private bool isSteering;

	private bool steer;

	private bool cs;

	private enum eDirections
	{
		Right,
		Left,
		Down,
		Up
	}
}
