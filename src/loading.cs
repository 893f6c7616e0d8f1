/*
 * Draws a full-screen background, a spinner image that turns a little further on every GUI pass,
 * and a caption below it.
 */
using UnityEngine;

public class loading : MonoBehaviour {

	
	public Texture2D background;
	public Texture2D loading1;
	public Texture2D loadingtext;
	private float rotationAngle;
	private bool isnextlevel;
	


	void OnGUI(){

		GUI.DrawTexture (new Rect (Screen.width * 0, Screen.height * 0, Screen.width * 1, Screen.height * 1), background);
			// The angle rises one degree per OnGUI call, so spin speed follows the call rate, not
			// elapsed time.
			rotationAngle++;
		var boxRect = new Rect(Screen.width * 0.42f,Screen.height * 0.6f ,(loading1.width / 3f), (loading1.height / 3f));
		var cx = boxRect.x + boxRect.width / 2;
		var cy = boxRect.y + boxRect.height / 2;
		var pivot = new Vector2(cx, cy);
		GUIUtility.RotateAroundPivot(rotationAngle, pivot);
		GUI.DrawTexture (boxRect, loading1);
		
		// Undoing the rotation keeps the caption drawn upright.
		GUIUtility.RotateAroundPivot(-rotationAngle, pivot);
		
		GUI.DrawTexture (new Rect (Screen.width * 0.47f, Screen.height * 0.7f, (loadingtext.width/ 4f), (loadingtext.height / 4f)), loadingtext);
	
		}
	}
