using UnityEngine;

public class PauseMenu_PlayButton : MonoBehaviour { //pause ekranından oyun devaa etmesi için kullanılan buton.
	public AudioClip clickSound; //ses clip
	public GameObject failed; //başarısız olma ekranı.
	public GameObject cleared;//başarılı olma ekranı.
	/// <summary>
	/// Resumes play, or restores the cleared or failed screen the pause menu was covering, keeping
	/// time stopped there.
	/// </summary>
	void OnMouseUp() {
		AudioSource.PlayClipAtPoint (clickSound, Camera.main.transform.position);
		if ((PauseButtonScript.isFailed==true)&&PauseButtonScript.isCleared==false){
			Time.timeScale=0;
			Destroy(transform.parent.gameObject);
			Instantiate(failed, Camera.main.ScreenToWorldPoint(new Vector3(Screen.width/2,Screen.height/2,1)),Quaternion.Euler(0, 0, 0));
			Debug.Log ("Burdayım1");
			Destroy(transform.parent.gameObject);
			Debug.Log ("Burdayım1");
		}
		else if ((PauseButtonScript.isFailed==false)&&PauseButtonScript.isCleared==true){
			Time.timeScale=0;
			Instantiate(cleared, Camera.main.ScreenToWorldPoint(new Vector3(Screen.width/2,Screen.height/2,1)),Quaternion.Euler(0, 0, 0));
			Debug.Log ("Burdayım2");
			Destroy(transform.parent.gameObject);
			Debug.Log ("Burdayım2");
		}
		else if ((PauseButtonScript.isFailed==false)&&PauseButtonScript.isCleared==false){
			PauseButtonScript.paused = 0;
			Time.timeScale = 1;
			PauseMenu_RestartButton.altin1 = 0;
			Destroy(transform.parent.gameObject);
		}

	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
