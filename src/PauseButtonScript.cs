/*
 * Handles pausing and the end-of-wave screens through static flags shared with the pause-menu
 * buttons and projectiles. Start snapshots coins and castle HP. Update shows the Failed screen
 * when castle HP reaches zero. Once summoning has ended and no Monster remains, a coroutine shows
 * Cleared, or the final screen at wave 40. gold2 and kaleHp2 store the changes since the
 * snapshots.
 */
using UnityEngine;
using System.Collections;
public class PauseButtonScript : MonoBehaviour { //butona basıldığında pause yapar
	public GameObject cleared;
	public GameObject failed;
	public GameObject fin;
	public AudioClip clickSound;
	public int gold1;
	public int kaleHp1;
	public int gold2;
	public int kaleHp2;
	public GameObject pauseMenu;
	public static int paused = 0;
	public static bool isCleared=false;
	public static bool isFailed=false;
	 
	void OnMouseUp() {
		//sese tıklama sesi ekle
		AudioSource.PlayClipAtPoint (clickSound, Camera.main.transform.position);
		if (paused == 0) { 
			paused = 1;
			Instantiate(pauseMenu, Camera.main.ScreenToWorldPoint(new Vector3(Screen.width/2,Screen.height/2,1)), transform.rotation);
			Time.timeScale = 0;
		}
		// Also runs right after the branch above sets paused. Any open Cleared or Failed screen is
		// destroyed and flagged, so the pause menu's play button can show it again.
		if (paused==1){
			if (GameObject.Find ("PausedMenu(Clone)")==null){
			Instantiate(pauseMenu, Camera.main.ScreenToWorldPoint(new Vector3(Screen.width/2,Screen.height/2,1)), transform.rotation);
			}
			if (GameObject.Find ("Cleared(Clone)")!=null){
				isCleared=true;
				Destroy (GameObject.Find ("Cleared(Clone)"));
			}
			if (GameObject.Find ("Failed(Clone)")!=null){
				isFailed=true;
				Destroy (GameObject.Find ("Failed(Clone)"));
			}
		}
	}
	// Use this for initialization
	void Start () { //Bu class ilk yüklendiğinde çağırılan fonksiyon
		gold1=CoinSystemScript.coins; //Gold tutar
		kaleHp1=MonsterBehaviour.kaleHp;
		PauseMenu_RestartButton.altin1=0;
	}
	// Update is called once per frame
	void Update () {
		// Both flags clear whenever time runs at normal speed, so they only persist while the game
		// is stopped.
		if (Time.timeScale==1){
			isFailed=false;
			isCleared=false;
		}
		if (GameObject.FindWithTag ("Monster") == null&& MonsterSummon.isEnd) {
			StartCoroutine(WaitCoroutine());
		}
		if (MonsterBehaviour.kaleHp<=0&&Time.timeScale!=0){
			paused=1;
			Instantiate(failed, Camera.main.ScreenToWorldPoint(new Vector3(Screen.width/2,Screen.height/2,1)), Quaternion.Euler(0, 0, 0));
			gold2=CoinSystemScript.coins-gold1;
			Time.timeScale=0;
			paused=1;
		}
	}

	private IEnumerator WaitCoroutine() { //foreach monster killed hareket etmesini engelliyor
		yield return new WaitForSeconds(1);
		// Update starts a coroutine every frame until one finishes. The first to pass sets isEnd
		// false and paused to 1, so later ones fail this recheck.
		if (GameObject.FindWithTag ("Monster") == null&&paused==0) {
			kaleHp2=kaleHp1-MonsterBehaviour.kaleHp;
			gold2=CoinSystemScript.coins-gold1;
			MonsterSummon.isEnd = false;
			if (StartNewDay.nextWave!=40){
				Instantiate(cleared, Camera.main.ScreenToWorldPoint(new Vector3(Screen.width/2,Screen.height/2,1)), Quaternion.Euler(0, 0, 0));}
			else {
				Instantiate(fin, Camera.main.ScreenToWorldPoint(new Vector3(Screen.width/2,Screen.height/2,1)), Quaternion.Euler(0, 0, 0));}
			paused=1;
			Time.timeScale=0;
		}
		
	}
}
