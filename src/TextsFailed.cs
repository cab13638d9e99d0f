using UnityEngine;

/// <summary>
/// The Failed screen's script; isFailed tells the shop's back button to return to this screen.
/// </summary>
public class TextsFailed : MonoBehaviour {
	public static bool isFailed=false;
	// Use this for initialization
	void Start () {
		isFailed=true;
	}
}
