using UnityEngine;

/// <summary>
/// Holds the name of the player's gun that StartNewDay saves; the player starts with the stone.
/// </summary>
public class UpgradeYouButtons : MonoBehaviour {
	public static string gunName="Stone";
}
