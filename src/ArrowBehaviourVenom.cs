/*
 * Venom arrow with static damage and poisonRate values; it is destroyed on hitting a Monster, on
 * leaving the bounds, or once its x stops changing.
 */
using UnityEngine;

public class ArrowBehaviourVenom : MonoBehaviour {
    public static float damage = 3f;
    public static float poisonRate = 0.5f;
    float pos1= 1f;
    float fark; 
    float seconds = 0.05f;


    void OnTriggerEnter (Collider col) 
	{
		if (col.gameObject.tag == "Monster")
		{
		Destroy(this.gameObject);
		}
	}
	void Start () 
	{
	}

	void Update ()
    {
        Debug.Log("venomDmg" + damage);
        seconds -= 1 * Time.deltaTime;
        // Destroys the arrow past the left or top limit, or whenever Time.timeScale is 0.
        if (transform.position.x < -1285 || transform.position.y > 830 || Time.timeScale == 0) 
		{
			Destroy(this.gameObject);
		}
	}
	void FixedUpdate () 
    {
		if (PauseButtonScript.paused==0) 
        {
            if (seconds <= 0)
            {
                // pos1 starts at 1, so the first sample matches only if x happens to be exactly 1.
                fark = pos1 - transform.position.x;
                pos1 = transform.position.x;
                if (fark == 0)
                {
                    Destroy(this.gameObject);
                }
                seconds = 0.05f;
            }
        }
	}

}
