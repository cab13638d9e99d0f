using UnityEngine;

public class ShopGeriButon : MonoBehaviour {
	public GameObject cleared; //ekrana göstermek için endgame ekranı
	public GameObject failed; //ekrana göstermek için endgame ekranı
	public AudioClip clickSound; //ses clip
	/// <summary>
	/// Back button from the shop: returns to the failed or cleared screen and keeps time stopped.
	/// </summary>
	void OnMouseUp() { //butona basıldığında çalışan kod.
		Debug.Log ("girdi");
		AudioSource.PlayClipAtPoint (clickSound, Camera.main.transform.position); //sesi ekler
		if (TextsFailed.isFailed){
			Instantiate(failed, Camera.main.ScreenToWorldPoint(new Vector3(Screen.width/2,Screen.height/2,1)), transform.rotation); //failed
		}
		else{
			Instantiate(cleared, Camera.main.ScreenToWorldPoint(new Vector3(Screen.width/2,Screen.height/2,1)), transform.rotation); // successful
		}
		Destroy(transform.parent.gameObject);
		Time.timeScale = 0; //geri button game devam etmesini engelliyor
		Debug.Log ("pause");
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
