/*
 * Arrow with a fixed integer damage of 15, destroyed on a Monster hit, out of bounds, when time is
 * stopped, or when it stalls.
 */
using UnityEngine;

public class ArrowBehaviourYou : MonoBehaviour 
{
	public static int damage = 15;
	float pos1= 1f;
	float fark; 
	float seconds = 0.05f;
    void OnTriggerEnter (Collider col) {
		if (col.gameObject.tag == "Monster"){
			Destroy(this.gameObject);
		}
		
	}
	void Start () {
	}
	void Update () {
		seconds -= 1 * Time.deltaTime;
		if(transform.position.x<-1285 || transform.position.y>830 || Time.timeScale==0) 
		{
			Destroy(this.gameObject);
		}
	}
	void FixedUpdate () 
	{
		if (PauseButtonScript.paused==0) 
		{
			if (seconds<=0){
				// Compared every 0.05 s, so any movement in x within that time keeps the arrow
				// alive.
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
