using UnityEngine;
public class Slot1 : MonoBehaviour {
	public static float posx;
	public static float posy;
	public static float ilkPosx;
	public static float ilkPosy;
	public static bool ilkKezMiKoordinat=true;
	/// <summary>
	/// Only the first start stores the slot position, so later scene loads keep the first values.
	/// </summary>
	void Start () {  //dinozorun position i custom shopta kaydırılırsa bi etkilenmemesi için var
		if (ilkKezMiKoordinat==true){
			posx=transform.position.x;
			posy=transform.position.y;
			ilkPosx=transform.position.x;
			ilkPosy=transform.position.y;
			ilkKezMiKoordinat=false;
		}
	}
	// Update is called once per frame
	void Update () {	
	}
}
