/*
 * Laser shot with a static damage of 35; it is removed on a Monster hit, out of bounds, when time
 * is stopped, or when its x stops changing for 0.05 s while unpaused.
 */
using UnityEngine;

public class LaserBehaviourScript : MonoBehaviour {
	public static int damage=35;
	float pos1= 1f;
	float fark; 
	float seconds=0.05f;
	void OnTriggerEnter (Collider col) {
		if (col.gameObject.tag == "Monster"){
			Destroy(this.gameObject);
		}
		
	}
	void Start () {
	}
	void Update () {
		seconds -= 1 * Time.deltaTime;
		if(transform.position.x<-1285 || transform.position.y>830 || Time.timeScale==0) {
			Destroy(this.gameObject);
		}
	}
	void FixedUpdate () {
		if (PauseButtonScript.paused==0) {
			if (seconds<=0){
			// Zero change since the last sample means the shot has stalled, so it is destroyed.
			fark = pos1 - transform.position.x;
			pos1 = transform.position.x;
			if (fark==0){
				Destroy(this.gameObject);
			}
			seconds=0.05f;
			}
		}
	}
}
