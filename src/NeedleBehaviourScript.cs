/*
 * Removes a needle projectile when it hits a Monster, leaves the screen bounds, or time stops, or
 * when it stops moving sideways.
 */
using UnityEngine;

public class NeedleBehaviourScript : MonoBehaviour {
	public static int damage=10;
		private float fark;
		private float pos1=1; 
		private float seconds = 0.05f;
	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "Monster") {
			Destroy (gameObject);
		}
	}
	// Use this for initialization
	void Start () {
	
	}
	void Update(){
		seconds-=1*Time.deltaTime;
		if ((transform.position.x<-1285)||(transform.position.y>830)||(Time.timeScale==0)){
			Destroy(gameObject);

		}

	}
		void FixedUpdate () {
		if (PauseButtonScript.paused==0){
		if (seconds<=0){
			fark=pos1-transform.position.x;
			pos1=transform.position.x;
			// An unchanged x across two checks 0.05 s apart means the needle stalled; pos1 starts
			// at 1, so the first check compares against 1.
			if (fark==0){
				Destroy(gameObject);

			}
			seconds =0.05f;
		}
	}
}
}
