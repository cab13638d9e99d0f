/*
 * Buys an archer named VenomArcher when this object is clicked. OnMouseUp checks and spends coins,
 * then AddArcher spawns the archer at the shared Slot1 position and moves Slot1 on for the next
 * purchase. Each purchase doubles this button's price and raises the prices of the other two
 * archer buttons by half, so the three buttons share one rising economy through their static cost
 * fields.
 */
using UnityEngine;

public class AddArcherButton3Script : MonoBehaviour {
	public GameObject basicArcher;
	public AudioClip clickSound;
	/// <summary>
	/// Static, so the price lasts across instances and the other buttons can raise it; it is held
	/// as a float but charged as (int)cost3.
	/// </summary>
	public static float cost3=100;
	private float posx;
	private float posy;

    void OnMouseUp()
    {
		if (CoinSystemScript.coins>=cost3){
			CoinSystemScript.coins-=(int)cost3;
			GetComponent<AudioSource>().PlayOneShot (clickSound, 1.0F);
			AddArcher();
		}		
	}
		
		public void AddArcher(){
		// The count is taken before the new archer is spawned. Counts 8, 15 and 22 start a new
		// column; e.g. at 15 the archer spawns at ilkPosx+170, ilkPosy and Slot1 then moves to
		// ilkPosx+220, ilkPosy+35.
		GameObject[] archerGOs = GameObject.FindGameObjectsWithTag ("Archer");
		if (archerGOs.Length==1)	{
			posx=Slot1.posx;
			posy=Slot1.posy;
			GameObject basicArcherClone1 = Instantiate (basicArcher, new Vector3 (posx, posy, 0), transform.rotation)as GameObject;
			DontDestroyOnLoad (basicArcherClone1.transform.gameObject);
			basicArcherClone1.name ="VenomArcher";
			// Example: from 100, cost3 becomes 200, and a basic price of 100 becomes 150.
			cost3=cost3*2;
			AddArcherButtonScript.cost+=0.5f*AddArcherButtonScript.cost;
			AddArcherButton2Script.cost2+=0.5f*AddArcherButton2Script.cost2;
			Slot1.posx=posx+50;
			Slot1.posy=posy+35;
		
		}
		else if (archerGOs.Length==8||archerGOs.Length==15||archerGOs.Length==22)	{ 
			if (archerGOs.Length==8)
			{Slot1.posy=Slot1.ilkPosy;
			Slot1.posx=Slot1.ilkPosx+85;
			}
			else if(archerGOs.Length==15) 
			{Slot1.posy=Slot1.ilkPosy;
			Slot1.posx=Slot1.ilkPosx+170;
			}
			else	if(archerGOs.Length==22) 
			{Slot1.posy=Slot1.ilkPosy;
			Slot1.posx=Slot1.ilkPosx+255;
			}
			GameObject basicArcherClone1 = Instantiate (basicArcher, new Vector3 (Slot1.posx, Slot1.posy, 0), transform.rotation)as GameObject;
			DontDestroyOnLoad (basicArcherClone1.transform.gameObject);
			basicArcherClone1.name ="VenomArcher";
			cost3=cost3*2;
			AddArcherButtonScript.cost+=0.5f*AddArcherButtonScript.cost;
			AddArcherButton2Script.cost2+=0.5f*AddArcherButton2Script.cost2;
			Slot1.posx=Slot1.posx+50;
			Slot1.posy=Slot1.posy+35;
		}
			else
				
		{
			GameObject basicArcherClone1 = Instantiate (basicArcher, new Vector3 (Slot1.posx, Slot1.posy, 0), transform.rotation)as GameObject;
			DontDestroyOnLoad (basicArcherClone1.transform.gameObject);
			basicArcherClone1.name ="VenomArcher";
			cost3=cost3*2;
			AddArcherButtonScript.cost+=0.5f*AddArcherButtonScript.cost;
			AddArcherButton2Script.cost2+=0.5f*AddArcherButton2Script.cost2;
			Slot1.posx=Slot1.posx+50;
			Slot1.posy=Slot1.posy+35;
		}
		// Quits the application once an archer has been bought while 27 were already present.
		if (archerGOs.Length==27){
			Application.Quit();
		}
	}
	void Update () {

	}
}
