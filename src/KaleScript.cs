using UnityEngine;

/// <summary>
/// Holds shared hit points; reaching zero currently triggers nothing.
/// </summary>
public class KaleScript : MonoBehaviour {
	public static int hp=100;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (hp<=0){
		}
	}
}
