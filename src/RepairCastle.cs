/*
 * Shop button that spends coins to add 10 castle HP and raises the next repair's price by a
 * quarter. It removes its parent object whenever time is running.
 */
using UnityEngine;

public class RepairCastle : MonoBehaviour {
	public static float cost = 100f;
	public AudioClip clickSound;
	private GameObject fortressHp;
	void OnMouseUp() {
		if (CoinSystemScript.coins>=cost){
			if ((MonsterBehaviour.kaleHp<=90)&&(MonsterBehaviour.kaleHp>0)){
				CoinSystemScript.coins -= (int)cost;
				GetComponent<AudioSource>().PlayOneShot (clickSound, 1f);
				// Example: costs go 100, 125, 156.25, and the charge is truncated to an int, so
				// the third repair takes 156 coins.
				cost+=(cost/4);
				MonsterBehaviour.kaleHp+=10;
				GameObject.Find ("PauseButton").GetComponentInChildren<PauseButtonScript>().kaleHp1+=10;
				fortressHp = GameObject.Find ("ArmorHp");
				fortressHp.transform.GetComponentInChildren<SpriteRenderer>().sprite = Resources.Load (MonsterBehaviour.kaleHp + "s", typeof(Sprite)) as Sprite;
				
			}
			Debug.Log (MonsterBehaviour.kaleHp);
		}
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Time.timeScale!=0){
			Destroy(transform.parent.gameObject);
		}
		
		
		
	}

}
