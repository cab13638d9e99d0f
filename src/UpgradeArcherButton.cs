using UnityEngine;

/// <summary>
/// Holds the archer upgrade price that StartNewDay saves; it starts at 100 like every other price.
/// </summary>
public class UpgradeArcherButton : MonoBehaviour {
	public static float cost=100;
}
