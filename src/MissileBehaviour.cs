/*
 * A projectile that removes itself when it touches a Monster-tagged collider, leaves the bounds
 * checked in Update, finds time stopped, or stops moving.
 */
using UnityEngine;

public class MissileBehaviour : MonoBehaviour
{
    public static int damage = 30;

    private float fark;
    private float pos1 = 1;
    private float seconds = 0.05f;

    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Monster")
        {
            Destroy(this.gameObject);
        }
    }

    void Update()
    {

        seconds -= 1 * Time.deltaTime;

        if (transform.position.x < -1285 || transform.position.y > 830 || Time.timeScale == 0)
        {
            Destroy(gameObject);
        }
    }

    void FixedUpdate()
    {
        if (PauseButtonScript.paused == 0)
        {
            if (seconds <= 0)
            {
                // fark is the x distance moved since the previous sample, taken about every 0.05 s
                // of unpaused play; zero means the missile has not moved, and it is removed.
                fark = pos1 - transform.position.x;
                pos1 = transform.position.x;
                if (fark == 0)
                {
                    Destroy(gameObject);
                }
                seconds = 0.05f;
            }
        }
    }
}
