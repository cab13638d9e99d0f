/*
 * Drives one enemy, which walks right toward the object named Duvar and then repeatedly strikes
 * the fortress, whose hp is a static field shared by every monster. Trigger hits from Arrow-tagged
 * projectiles subtract that projectile type's static damage and refresh a health-bar sprite chosen
 * by remaining percent. On death the enemy pays coins and is destroyed. Frost hits start a timer
 * that restores speed, and venom hits start a repeating poison loop.
 */
using UnityEngine;
using System.Collections;



public class MonsterBehaviour : MonoBehaviour
{
    public bool isFrozen = false;
    private float movementSpeed = 100;
    public float hp = 100;
    /// <summary>
    /// Read once when the class is initialized, then lowered by every monster's WaitCoroutine, so
    /// all monsters drain the same fortress hp.
    /// </summary>
    public static int kaleHp = KaleScript.hp;
    public AudioClip hitSound;
    public Animator anim;
    private GameObject duvar;
    private GameObject fortressHp;
    private int tamHp;
    /// <summary>
    /// Holds 1 while a WaitCoroutine is pending, which stops Update from starting another one each
    /// frame.
    /// </summary>
    private int beklemede = 0;

    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Arrow")
        {
            AudioSource.PlayClipAtPoint(hitSound, Camera.main.transform.position);

            if (col.GetComponent<ArrowBehaviour>() != null)
            {
                hp = hp - ArrowBehaviour.damage;
            }
            else if (col.GetComponent<ArrowBehaviourFrost>() != null)
            {
                hp = hp - ArrowBehaviourFrost.damage;
                StartCoroutine(FrozenCoroutine());
            }
            else if (col.GetComponent<ArrowBehaviourVenom>() != null)
            {
                hp = hp - ArrowBehaviourVenom.damage;
                StartCoroutine(PoisonCoroutine());
            }
            else if (col.GetComponent<StoneBehaviourScript>() != null)
            {
                hp = hp - StoneBehaviourScript.damage;
            }
            else if (col.GetComponent<NeedleBehaviourScript>() != null)
            {
                hp = hp - NeedleBehaviourScript.damage;
            }


            // This chain is checked apart from the one above, so any damage it matches is added to
            // a match there.
            if (col.GetComponent<ArrowBehaviourYou>() != null)
            {
                hp = hp - ArrowBehaviourYou.damage;
            }
            else if (col.GetComponent<RevolverBulletBehaviour>() != null)
            {
                hp = hp - RevolverBulletBehaviour.damage;
            }
            else if (col.GetComponent<RifleBulletBehaviour>() != null)
            {
                hp = hp - RifleBulletBehaviour.damage;
            }
            else if (col.GetComponent<MissileBehaviour>() != null)
            {
                hp = hp - MissileBehaviour.damage;
            }
            else if (col.GetComponent<LaserBehaviourScript>() != null)
            {
                hp = hp - LaserBehaviourScript.damage;
            }

            int x = (int)(hp);
            // The remaining percent is truncated by integer division and then rounded down to a
            // multiple of 5 to name the sprite. With tamHp 100 and hp 67, the percent is 67,
            // ondalik is 6 and birlik is 7, which loads "65". With hp 63 it loads "60".
            int ondalik = ((x * 100) / tamHp) / 10;
            int birlik = ((x * 100) / tamHp) % 10;
            if (birlik < 5)
            {
                transform.Find("HealthBar").GetComponentInChildren<SpriteRenderer>().sprite = Resources.Load(ondalik * 10 + "", typeof(Sprite)) as Sprite;
            }
            else
            {
                transform.Find("HealthBar").GetComponentInChildren<SpriteRenderer>().sprite = Resources.Load((ondalik * 10 + 5) + "", typeof(Sprite)) as Sprite;
            }

            // The sprite set above is replaced with "0" on death, since a negative hp would give a
            // negative percent name. A venom hit's poison loop has already ticked and handled a
            // death itself, paying 25.
            if (hp <= 0 && col.GetComponent<ArrowBehaviourVenom>() == null)
            {
                transform.Find("HealthBar").GetComponentInChildren<SpriteRenderer>().sprite = Resources.Load("0", typeof(Sprite)) as Sprite;
                // With int bounds, Range excludes the maximum, so rand runs from 1 to 20 and the
                // laugh shows for one kill in twenty.
                int rand = UnityEngine.Random.Range(1, 21);
                if (rand == 13)
                {
                    GameObject.Find("HAHAHAHA").GetComponent<Renderer>().enabled = true;
                    // The coroutine runs on the You object's SpeakingScript, so it still hides the
                    // image after this monster is destroyed.
                    GameObject.Find("You").GetComponent<SpeakingScript>().StartCoroutine(LaughCoroutine());
                }
                // The reward grows by 5 per wave: wave 1 pays 10, and wave 3 pays (3 - 1) * 5 + 10
                // = 20.
                if (StartNewDay.nextWave == 1)
                {
                    CoinSystemScript.coins += 10;
                }
                else
                {
                    CoinSystemScript.coins += ((StartNewDay.nextWave - 1) * 5 + 10);
                }
                Destroy(this.gameObject);
            }
        }
    }

    void Start()
    {
        fortressHp = GameObject.Find("ArmorHp");
        // Fortress sprites are named by the hp value plus "s", so 100 loads "100s".
        fortressHp.transform.GetComponentInChildren<SpriteRenderer>().sprite = Resources.Load(kaleHp + "s", typeof(Sprite)) as Sprite;
        duvar = GameObject.Find("Duvar");
        // Full hp is whatever hp holds when Start runs, and it serves as the 100 percent mark for
        // the bar.
        tamHp = (int)hp;
    }
    public void setMovementSpeed(float movementSpeed1)
    {
        movementSpeed = movementSpeed1;
    }

    public float getMovementSpeed()
    {
        return movementSpeed;
    }

    void Update()
    {
        // The monster walks right until it is within 50 units of the wall's x, then stays and
        // attacks.
        if (duvar.transform.position.x > transform.position.x + 50)
        {
            transform.position += Vector3.right * movementSpeed * Time.deltaTime;
        }
        else if (kaleHp >= 90 && kaleHp <= 100 && beklemede == 0)
        {
            StartCoroutine(WaitCoroutine());
        }
        else if (kaleHp >= 80 && kaleHp <= 90 && beklemede == 0)
        {
            StartCoroutine(WaitCoroutine());
        }
        else if (kaleHp >= 70 && kaleHp <= 80 && beklemede == 0)
        {
            StartCoroutine(WaitCoroutine());
        }
        else if (kaleHp >= 60 && kaleHp <= 70 && beklemede == 0)
        {
            StartCoroutine(WaitCoroutine());
        }
        else if (kaleHp >= 50 && kaleHp <= 60 && beklemede == 0)
        {
            StartCoroutine(WaitCoroutine());
        }
        else if (kaleHp >= 40 && kaleHp <= 50 && beklemede == 0)
        {
            StartCoroutine(WaitCoroutine());
        }
        else if (kaleHp >= 30 && kaleHp <= 40 && beklemede == 0)
        {
            StartCoroutine(WaitCoroutine());
        }
        else if (kaleHp >= 20 && kaleHp <= 30 && beklemede == 0)
        {
            StartCoroutine(WaitCoroutine());
        }
        else if (kaleHp >= 10 && kaleHp <= 20 && beklemede == 0)
        {
            StartCoroutine(WaitCoroutine());
        }
        else if (kaleHp <= 0 && beklemede == 0)
        {
            StartCoroutine(WaitCoroutine());
        }
    }
    private IEnumerator WaitCoroutine()
    {
        // The flag is set before the wait so Update cannot start more attacks during this second,
        // which makes each monster strike about once a second for 10 hp.
        beklemede = 1;
        yield return new WaitForSeconds(1f);
        anim.SetBool("attack", true);
        kaleHp = kaleHp - 10;
        fortressHp.transform.GetComponentInChildren<SpriteRenderer>().sprite = Resources.Load(kaleHp + "s", typeof(Sprite)) as Sprite;
        beklemede = 0;
    }
    private IEnumerator LaughCoroutine()
    {
        yield return new WaitForSeconds(1f);
        GameObject.Find("HAHAHAHA").GetComponent<Renderer>().enabled = false;
    }
    private IEnumerator FrozenCoroutine()
    {
        yield return new WaitForSeconds(3);
        // Speed returns to 100, the field's starting value, and not to any value given through
        // setMovementSpeed.
        movementSpeed = 100;
        Debug.Log("Buradayım4");
        isFrozen = false;
    }

    private IEnumerator PoisonCoroutine()
    {
        // The first tick runs at once inside StartCoroutine, before OnTriggerEnter resumes. Each
        // further venom hit starts another loop, and every loop ends when Unity destroys the
        // object.
        while (transform != null)
        {
            hp = hp - ArrowBehaviourVenom.poisonRate;
            int x = (int)(hp);
            int ondalik = ((x * 100) / tamHp) / 10;
            int birlik = ((x * 100) / tamHp) % 10;
            if (birlik < 5)
            {
                transform.Find("HealthBar").GetComponentInChildren<SpriteRenderer>().sprite = Resources.Load(ondalik * 10 + "", typeof(Sprite)) as Sprite;
            }
            else
            {
                transform.Find("HealthBar").GetComponentInChildren<SpriteRenderer>().sprite = Resources.Load((ondalik * 10 + 5) + "", typeof(Sprite)) as Sprite;
            }

            // A death by poison pays a flat 25 coins, not the wave-based reward.
            if (hp <= 0)
            {
                transform.Find("HealthBar").GetComponentInChildren<SpriteRenderer>().sprite = Resources.Load("0", typeof(Sprite)) as Sprite;
                CoinSystemScript.coins += 25;
                Destroy(this.gameObject);
            }
            yield return new WaitForSeconds(3);
        }
    }
}
