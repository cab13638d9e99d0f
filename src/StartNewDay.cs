/*
 * Next-day button on the Cleared screen. It restarts time, may show an interstitial, loads the
 * current wave's scene, then advances the wave number. It then copies the wave, costs, damage and
 * rates, coins, castle HP, archer counts and gun name into the save manager and asks it to save.
 * Archer counts come from exact name matches across the active GameObjects.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

public class StartNewDay : MonoBehaviour {
	public AudioClip clickSound;
	public static int nextWave=1;
	private List<GameObject> basicList = new List<GameObject>();
	private List<GameObject> frostList = new List<GameObject>();
	private List<GameObject> venomList = new List<GameObject>();
	void OnMouseUp(){
		Time.timeScale=1;
		PauseButtonScript.paused=0;
		AudioSource.PlayClipAtPoint (clickSound, Camera.main.transform.position);
		Destroy (GameObject.Find ("Cleared(Clone)"));
		// Example: with nextWave 4 or 8 an interstitial is shown if one is already loaded; other
		// waves skip it.
		if (nextWave%4==0&&GameObject.Find("ReklamManager").GetComponent<Reklam>().reklamObjesiTamEkran.IsLoaded()){
				GameObject.Find("ReklamManager").GetComponent<Reklam>().reklamObjesiTamEkran.Show();
		}
		// LoadScene takes effect after this frame, so the code below still reads the current
		// scene's objects. The increment makes the saved wave the one to load next.
		SceneManager.LoadScene("Wave "+nextWave);
		nextWave++;
		// Every field goes into the one object named GameSaveLoadManager before Save runs; if that
		// object is missing, Find returns null and these lines throw.
		GameObject.Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>().waveNumber=nextWave;
		GameObject.Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>().upgradeArcherCost=UpgradeArcherButton.cost;
		GameObject.Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>().arrowBehaviourDamage=ArrowBehaviour.damage;
		GameObject.Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>().arrowBehaviourFrostDamage=ArrowBehaviourFrost.damage;
		GameObject.Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>().frostRate=ArrowBehaviourFrost.frostRate;
		GameObject.Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>().arrowBehaviourVenomDamage=ArrowBehaviourVenom.damage;
		GameObject.Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>().poisonRate=ArrowBehaviourVenom.poisonRate;
		GameObject.Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>().repairCost=RepairCastle.cost;
		GameObject.Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>().gold=CoinSystemScript.coins;
		GameObject.Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>().kaleHp=MonsterBehaviour.kaleHp;
		// FindObjectsOfType returns only active loaded objects, and the name must match exactly to
		// be counted.
		foreach (GameObject obj in FindObjectsOfType(typeof(GameObject))){
			if (obj.name == "BasicArcher")
				basicList.Add(obj);
		}
		GameObject.Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>().NumberOfBasicArchers=basicList.Count;
		foreach (GameObject obj in FindObjectsOfType(typeof(GameObject))){
			if (obj.name == "FrostArcher")
				frostList.Add(obj);
		}
		GameObject.Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>().NumberOfFrostArchers=frostList.Count;
		foreach (GameObject obj in FindObjectsOfType(typeof(GameObject))){
			if (obj.name == "VenomArcher")
				venomList.Add(obj);
		}
		GameObject.Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>().NumberOfVenomArchers=venomList.Count;
		GameObject.Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>().playerGun=UpgradeYouButtons.gunName;
		//writes to the file
		GameObject.Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>().Save();


	}
}
