/*
 * Shows the shared static coin total in the top-right corner of the screen, laid out in 1280×800
 * units and scaled to the real screen.
 */
using UnityEngine;

public class CoinSystemScript : MonoBehaviour {
	public GUIStyle style;
	public static int coins=0;
	// Use this for initialization
	void Start () {
	}

	void Update () 
	{
	}
	void OnGUI () 
	{ 
		float rx = 1280;
		float ry = 800;

		// Example: on a 1920×1200 screen sx = sy = 1.5, so the label at x 1140 is drawn at x 1710.
		float sx = Screen.width / rx;
		float sy = Screen.height / ry;

		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (sx, sy, 1));
		style.font=Resources.Load("CarterOne",typeof(Font))as Font;
		style.normal.textColor=Color.white;
		GUI.Label(new Rect(1140+0*rx,24+0*ry,115,20),""+ coins, style);
	}
}
