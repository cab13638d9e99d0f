/*
 * Frost arrow: on its first hit of an unfrozen Monster it lowers that monster's speed by frostRate
 * percent and marks it frozen. It is then destroyed, like the other arrows on leaving the bounds
 * or stalling.
 */
using UnityEngine;

public class ArrowBehaviourFrost : MonoBehaviour {
    public static float damage = 4f;
    public static float frostRate = 20f;

    float pos1= 1f;
	float fark; 
	float seconds=0.05f;
	void OnTriggerEnter (Collider col) {
		if (col.gameObject.tag == "Monster"){
			if (col.GetComponent<MonsterBehaviour>().isFrozen==false){
				float speed=col.gameObject.GetComponent<MonsterBehaviour>().getMovementSpeed();
				// Example: speed 50 with frostRate 20 gives 50 - 1000/100 = 40.
				speed=speed-((speed*frostRate)/100);
				col.gameObject.GetComponent<MonsterBehaviour>().setMovementSpeed(speed);
                // The flag stops later frost arrows from slowing the same monster again.
                col.gameObject.GetComponent<MonsterBehaviour>().isFrozen=true;

			}

			Destroy(this.gameObject);
		}
	}
	void Start () {

	}
	void Update () {
        Debug.Log("frostDmg" + damage);
        seconds -= 1 * Time.deltaTime;
		if(transform.position.x<-1285 || transform.position.y>830 || Time.timeScale==0) {
			Destroy(this.gameObject);
		}
	}
		void FixedUpdate () {
		// The stall check runs only while unpaused, so a paused arrow is not destroyed for
		// standing still.
		if (PauseButtonScript.paused==0) {
			if (seconds<=0){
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
