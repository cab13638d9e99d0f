/*
 * Moves nothing itself: it removes a basic arrow on hitting a Monster, on leaving the bounds,
 * while time is stopped, or when its x position stops changing.
 */
using UnityEngine;

public class ArrowBehaviour : MonoBehaviour {
    public static float damage = 5;
    float pos1= 1f;
    float fark; 
    float seconds = 0.05f;
    void OnTriggerEnter (Collider col) {
		if (col.gameObject.tag == "Monster"){
                Destroy(this.gameObject);
		}

		}
    void Start() {

    }
    void Update() {
        Debug.Log("basicDmg" + damage);
        // Countdown that gates the stall check in FixedUpdate.
        seconds -= 1 * Time.deltaTime;
        if (transform.position.x < -1285 || transform.position.y > 830 || Time.timeScale == 0) {
            Destroy(this.gameObject);
        }
    }
    void FixedUpdate() {
        if (PauseButtonScript.paused == 0 && seconds <= 0) {
            // Samples x every 0.05 s; fark is the change since the last sample, and zero change
            // destroys the arrow.
            fark = pos1 - transform.position.x;
            pos1 = transform.position.x;
            if (fark == 0) {
                Destroy(this.gameObject);
            }
            seconds = 0.05f;
        }
    }
}
