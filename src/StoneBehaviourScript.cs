using UnityEngine;

/// <summary>
/// The stone the player throws: same self-removal rules as the needle, with damage 5.
/// </summary>
public class StoneBehaviourScript : MonoBehaviour {
	public static int damage=5;
	private float fark;
	private float pos1=1; 
	private float seconds = 0.05f;
	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "Monster") {
			Destroy (gameObject);
		}
	}
	void Update () {
		seconds-=1*Time.deltaTime;
		if ((transform.position.x<-1285)||(transform.position.y>830)||(Time.timeScale==0)){
			Destroy(gameObject);
		}
	}
	void FixedUpdate () {
		if (PauseButtonScript.paused==0){
			// Removes the stone when its x has not changed over a 0.05 s sample.
			if (seconds<=0){
				fark=pos1-transform.position.x;
				pos1=transform.position.x;
				if (fark==0){
					Destroy(gameObject);
				}
				seconds =0.05f;
			}
		}
	}
}
