/*
 * Keeps one persistent set of player progress fields and writes them to a JSON file or reads them
 * back from it. Save copies the public fields into a Playerdata object and writes it out; Load
 * reads the file and copies each value back, then passes the wave number to StartNewDay. The class
 * survives scene loads, so the same field values last between scenes.
 */
using UnityEngine;
using System.IO;

public class GameSaveLoadManager : MonoBehaviour {
	/// <summary>
	/// Playerdata mirrors the public fields so JsonUtility can serialize them as one object.
	/// </summary>
	[System.Serializable]
	class Playerdata
	{
		public int NumberOfBasicArchers;
		public int NumberOfFrostArchers;
		public int NumberOfVenomArchers;
		public int waveNumber;
		public int gold;
		public int kaleHp;
		public float arrowBehaviourDamage;
		public float arrowBehaviourFrostDamage;
		public float arrowBehaviourVenomDamage;
        public string playerGun;
		public float repairCost;
		public float upgradeArcherCost;
		public float frostRate;
		public float poisonRate;
		public bool isDartBought;
		public bool isBowBought;
		public bool isRevolverBought;
		public bool isRifleBought;
		public bool isAutoRifleBought;
		public bool isLasergunBought;
	}
	public int NumberOfBasicArchers;
	public int NumberOfFrostArchers;
	public int NumberOfVenomArchers;
	public int waveNumber;
	public int gold;
	public int kaleHp;
	public float arrowBehaviourDamage;
	public float arrowBehaviourFrostDamage;
	public float arrowBehaviourVenomDamage;
	public string playerGun;
	public float repairCost;
	public float upgradeArcherCost;
	public float frostRate;
	public float poisonRate;
	public bool isDartBought;
	public bool isBowBought;
	public bool isRevolverBought;
	public bool isRifleBought;
	public bool isAutoRifleBought;
	public bool isLasergunBought;

	void Awake(){
		// Keeps this manager and its fields alive when scenes change.
		DontDestroyOnLoad(gameObject);
	}
	/// <summary>
	/// Writes whatever the fields hold when it is called; it reads no other game state, and each
	/// call overwrites the previous file.
	/// </summary>
	public void Save(){
		Playerdata data=new Playerdata();
		data.NumberOfBasicArchers=NumberOfBasicArchers;
		data.NumberOfFrostArchers=NumberOfFrostArchers;
		data.NumberOfVenomArchers=NumberOfVenomArchers;
		data.waveNumber=waveNumber;
		data.gold=gold;
		data.kaleHp=kaleHp;
		data.playerGun=playerGun;
		data.repairCost=repairCost;
		data.upgradeArcherCost=upgradeArcherCost;
		data.arrowBehaviourDamage=arrowBehaviourDamage;
		data.arrowBehaviourFrostDamage=arrowBehaviourFrostDamage;
		data.arrowBehaviourVenomDamage=arrowBehaviourVenomDamage;
		data.frostRate=frostRate;
		data.poisonRate=poisonRate;
		data.isDartBought=isDartBought;
		Debug.Log("isDartBought = "+data.isDartBought);
		data.isBowBought=isBowBought;
		data.isRevolverBought=isRevolverBought;
		Debug.Log("isRevolverBought = "+data.isRevolverBought);
		data.isRifleBought=isRifleBought;
		data.isAutoRifleBought=isAutoRifleBought;
		data.isLasergunBought=isLasergunBought;
		// The file is stored in Application.persistentDataPath under the fixed name
		// playerInfo.dat.
		File.WriteAllText(Application.persistentDataPath+"/playerInfo.dat",JsonUtility.ToJson(data));
	}
	public void Load(){
		// With no file, nothing changes and the current field values stay.
		if (File.Exists (Application.persistentDataPath + "/playerInfo.dat")) {
			Debug.Log("Dosyabulundu");
			// JsonUtility leaves fields missing from the file at their default values.
			Playerdata data=JsonUtility.FromJson<Playerdata>(File.ReadAllText(Application.persistentDataPath +"/playerInfo.dat"));
			NumberOfBasicArchers=data.NumberOfBasicArchers;
			NumberOfFrostArchers=data.NumberOfFrostArchers;
			NumberOfVenomArchers=data.NumberOfVenomArchers;
			waveNumber=data.waveNumber;
			gold=data.gold;
			kaleHp=data.kaleHp;
			playerGun=data.playerGun;
			repairCost=data.repairCost;
			upgradeArcherCost=data.upgradeArcherCost;
			arrowBehaviourDamage=data.arrowBehaviourDamage;
			arrowBehaviourFrostDamage=data.arrowBehaviourFrostDamage;
			arrowBehaviourVenomDamage=data.arrowBehaviourVenomDamage;
			frostRate=data.frostRate;
			poisonRate=data.poisonRate;
			isDartBought=data.isDartBought;
			isBowBought=data.isBowBought;
			isRevolverBought=data.isRevolverBought;
			isRifleBought=data.isRifleBought;
			isAutoRifleBought=data.isAutoRifleBought;
			isLasergunBought=data.isLasergunBought;
			// Sets the next wave from the loaded progress, so Load affects the game directly and
			// not only these fields.
			StartNewDay.nextWave=waveNumber;
			Debug.Log("waveNumber : "+waveNumber);
		}
	}

}
