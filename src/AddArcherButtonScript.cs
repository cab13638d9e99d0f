/*
 * Buys an archer named BasicArcher when this object is clicked. OnMouseUp spends the static cost,
 * and AddArcher spawns the archer at the shared Slot1 position, then steps Slot1 by +50, +35 for
 * the next purchase. Each purchase doubles cost and raises cost2 and cost3 by half. The placement
 * branches match the other archer buttons, so all three fill the same diagonal columns in turn.
 */
using UnityEngine;

public class AddArcherButtonScript : MonoBehaviour {
	public GameObject basicArcher;
	public AudioClip clickSound;
	/// <summary>
	/// Shared, rising price; coins must be at least this value, and the whole-number part is
	/// deducted.
	/// </summary>
	public static float cost=100;
	private float posx;
	private float posy;

    void OnMouseUp()
    {
		if (CoinSystemScript.coins>=cost){
		CoinSystemScript.coins-=(int)cost;
		GetComponent<AudioSource>().PlayOneShot (clickSound, 1.0F);
		AddArcher();
		}		
	}
		
		public void AddArcher(){
		// Archers already present decide the spot: the first archer uses Slot1 as it stands, and
		// counts 8, 15 and 22 reset y to ilkPosy and x to ilkPosx plus 85, 170 or 255.
		GameObject[] archerGOs = GameObject.FindGameObjectsWithTag ("Archer");
		Debug.Log ("gosLenght="+archerGOs.Length);
		if (archerGOs.Length==1)	{
			Debug.Log ("Slot1posx="+Slot1.posx);
			posx=Slot1.posx;
			posy=Slot1.posy;
			GameObject basicArcherClone1 = Instantiate (basicArcher, new Vector3 (posx, posy, 0), transform.rotation)as GameObject;
			DontDestroyOnLoad (basicArcherClone1.transform.gameObject);
			basicArcherClone1.name ="BasicArcher";
            // Example: cost 100 becomes 200, while cost2 100 becomes 150.
            cost=cost*2;
			AddArcherButton2Script.cost2+=0.5f*AddArcherButton2Script.cost2;
			AddArcherButton3Script.cost3+=0.5f*AddArcherButton3Script.cost3;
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
			basicArcherClone1.name ="BasicArcher";
			cost=cost*2;
			AddArcherButton2Script.cost2+=0.5f*AddArcherButton2Script.cost2;
			AddArcherButton3Script.cost3+=0.5f*AddArcherButton3Script.cost3;
			Slot1.posx=Slot1.posx+50;
			Slot1.posy=Slot1.posy+35;
		}
			else
				
		{
			// Any other count keeps stepping diagonally from the current Slot1 position.
			GameObject basicArcherClone1 = Instantiate (basicArcher, new Vector3 (Slot1.posx, Slot1.posy, 0), transform.rotation)as GameObject;
			DontDestroyOnLoad (basicArcherClone1.transform.gameObject);
			basicArcherClone1.name ="BasicArcher";
			cost=cost*2;
			AddArcherButton2Script.cost2+=0.5f*AddArcherButton2Script.cost2;
			AddArcherButton3Script.cost3+=0.5f*AddArcherButton3Script.cost3;
			Slot1.posx=Slot1.posx+50;
			Slot1.posy=Slot1.posy+35;
		}
		// Checked after spawning, so the 28th archer is placed before the application quits.
		if (archerGOs.Length==27){
			Application.Quit();
		}
	}
}
