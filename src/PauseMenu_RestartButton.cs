using UnityEngine;
using UnityEngine.SceneManagement;
public class PauseMenu_RestartButton : MonoBehaviour {
	public AudioClip clickSound;
	public static int altin1;
	/// <summary>
	/// Restarts the current wave, undoing gold earned and restoring castle HP to the values at wave
	/// start.
	/// </summary>
	void OnMouseUp(){
		AudioSource.PlayClipAtPoint (clickSound, Camera.main.transform.position);
		PauseButtonScript.paused = 0;
		Time.timeScale = 1;
		Debug.Log ("restart");
		if (transform.name != "Failed_RestartLevel"){
			int altin2=GameObject.Find("PauseButton").GetComponentInChildren<PauseButtonScript>().gold2=CoinSystemScript.coins-GameObject.Find("PauseButton").GetComponentInChildren<PauseButtonScript>().gold1;
			// Gold is taken back only if coins still equal the stored start value.
			if (altin1==CoinSystemScript.coins){
				CoinSystemScript.coins-=altin2;
			}
			MonsterBehaviour.kaleHp=GameObject.Find("PauseButton").GetComponentInChildren<PauseButtonScript>().kaleHp1;
		}
		else{
			TextsFailed.isFailed=false;
			MonsterBehaviour.kaleHp=GameObject.Find("PauseButton").GetComponentInChildren<PauseButtonScript>().kaleHp2=GameObject.Find("PauseButton").GetComponentInChildren<PauseButtonScript>().kaleHp1;
		}
		altin1=0;
		SceneManager.LoadScene ("Wave "+StartNewDay.nextWave);
	}
	// Use this for initialization
	void Start () {
		// altin1 is static: it keeps the coins from when this wave's pause menu or Failed screen
		// opened until a restart, a resume or a wave's start resets it to 0.
		if (altin1==0){
			altin1=CoinSystemScript.coins;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
