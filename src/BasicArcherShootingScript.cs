/*
 * Fires a projectile every 3 seconds at the first object tagged Monster and steers only the most
 * recent projectile toward that target on each physics step.
 */
using UnityEngine;

public class BasicArcherShootingScript : MonoBehaviour {

	public Rigidbody projectile;
	public float speed=100;
	float seconds = 3;
    Rigidbody clone;
    float angle;
	GameObject enemy;
	Vector3 enemyLastPosition;

    // Use this for initialization
    void Start () {
	}

	void Update () {
		// Update only counts down; FixedUpdate does the firing, so a shot happens on the first
		// physics step after the timer runs out.
		if (seconds>0) {
			seconds -= 1 *Time.deltaTime;
		}
	}
	void FixedUpdate () {
		if (seconds<=0) {
			if (GameObject.FindWithTag("Monster")!=null){
			clone = Instantiate(projectile, transform.position, transform.rotation) as Rigidbody;
			enemy = GameObject.FindWithTag("Monster");
			}
			// The timer resets even when no Monster exists, so the next check comes 3 seconds
			// later.
			seconds=3f;
		}
		if(clone!=null&& enemy!=null&& PauseButtonScript.paused==0){
			// Turns the projectile about z toward the enemy, in degrees, and moves it up to 10
			// units toward it on each step.
			angle= Mathf.Atan2(enemy.transform.position.y-transform.position.y,enemy.transform.position.x-transform.position.x)*Mathf.Rad2Deg;
			clone.transform.rotation=Quaternion.AngleAxis(angle,Vector3.forward);
			clone.transform.position = Vector3.MoveTowards (clone.transform.position,enemy.transform.position,10);
			enemyLastPosition=enemy.transform.position;
		}
		else if (enemy==null){
			// When the target is gone, the projectile heads to its last x with y forced to -112.
			enemyLastPosition.y=-112;
			if(clone!=null){
			clone.transform.position = Vector3.MoveTowards (clone.transform.position,enemyLastPosition,10);
			}
		}

	}
}
