/*
 * Main-menu New Game button. If a save file exists, a click shows a warning above the quit button.
 * Otherwise it resets coins and the wave, then loads the first wave. The IMGUI label is scaled
 * from a 1280x800 layout, and both the click and the label are ignored while a NewGameWarning
 * object exists.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.IO;

public class NewGameScript : MonoBehaviour {
	public GUIStyle style;
	public AudioClip clickSound;
	public GameObject newGameWarning;
	
	void OnMouseUp(){
		if (GameObject.Find ("NewGameWarning")==null){
			AudioSource.PlayClipAtPoint(clickSound, Camera.main.transform.position);
			if (File.Exists(Application.persistentDataPath +"/playerInfo.dat")){
				Vector3 a=GameObject.Find("Button1Quit").transform.position;
				Instantiate(newGameWarning,new Vector3(a.x,a.y+20,-2),transform.rotation);
			}
			else {
				startNewDay();
			}

		}
	}
	// Use this for initialization
	void Start () {
		Time.timeScale = 1;
		
	}
	void OnGUI(){
		if (GameObject.Find ("NewGameWarning")==null){
			float ratioX=1280f;
			float ratioY=800f;
			// Example: on a 1920x1200 screen both scales are 1.5, so the label rect at (545,505)
			// is drawn at (817.5,757.5).
			float scaleX=Screen.width/ratioX;
			float scaleY=Screen.height/ratioY;
			GUI.matrix=Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity,new Vector3(scaleX,scaleY,1));
			GUI.Label(new Rect (545,505,100,20),"NEW GAME", style);
		}
	}
	public void startNewDay(){
		CoinSystemScript.coins=0;
		StartNewDay.nextWave = 1;
		SceneManager.LoadScene ("Wave 1");
		if (GameObject.Find("ReklamManager").GetComponent<Reklam> ().reklamObjesiTamEkran.IsLoaded ()) {
			GameObject.Find ("ReklamManager").GetComponent<Reklam> ().reklamObjesiTamEkran.Show ();
		}
	}
}
