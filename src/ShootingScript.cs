using UnityEngine;

public class ShootingScript : MonoBehaviour { //otomatik saldıran okçu scripti.
	public Rigidbody projectile; //ok modeli
	private float angle; //okun hedefin üzerine gelmesi denklemindeki radyan açısı
	private Rigidbody clone; //sahnedeki klon halini tutan nesne.
	public float speed = 100; //Hızın 100 olmasının sebebi attığı okların bu hızlı gelmesi.
	private float seconds = 4; //seri ok atabilmesi için zaman .
	private GameObject enemy; //hedef.
	private Vector3 enemyLastPosition; //hedefin son konumu

	// Use this for initialization
	void Start () {

	}
	// Update is called once per frame
	void Update () { 
		if (seconds > 0) {
			seconds -= 1 * Time.deltaTime;
		}
	}
	/// <summary>
	/// Fires every 4 seconds if any monster exists, then steers only the latest arrow toward the
	/// first monster found.
	/// </summary>
	void FixedUpdate () {
		if (seconds <= 0) { //ok atma limitini yapar
			if (GameObject.FindWithTag ("Monster") != null) {
				clone = Instantiate (projectile, transform.position, transform.rotation) as Rigidbody;
				enemy=GameObject.FindWithTag("Monster");  //ilk attığı okta hedefi tutar
			}
			seconds = 4;
		}
		if (clone != null&&enemy!=null&&PauseButtonScript.paused==0) { //bütün nesneler varsa
			// Rotation angle in degrees, e.g. a target straight above gives 90.
			angle = Mathf.Atan2 (enemy.transform.position.y - gameObject.transform.position.y, enemy.transform.position.x - gameObject.transform.position.x) * 180 / Mathf.PI; //okun ve hedefin positionlarından açı hesaplamı
			clone.transform.rotation = Quaternion.AngleAxis (angle, Vector3.forward);
			// Moves up to 10 units per physics step, so the arrow reaches the target's current
			// spot without overshooting.
			clone.transform.position=Vector3.MoveTowards(clone.transform.position,enemy.transform.position,10); //okun hedefe doğru hareketi.
			enemyLastPosition=enemy.transform.position; //hedef son konmu
		}
		else if (enemy==null){ //düşman ortada yoksa onun son konumuna doğru hareket etmesi
			// With the target gone, the arrow falls to ground height -112 at its last x.
			enemyLastPosition.y=-112; 
			if (clone!=null){ //hareket eden ok varsa.
			clone.transform.position=Vector3.MoveTowards(clone.transform.position,enemyLastPosition,10);
			}
		}

	}
}
