using UnityEngine;
public class PauseMenu_MainButton : MonoBehaviour {
	public AudioClip clickSound; //ses
	public GameObject warning; //pause ekranındaki yanlış butona basılırsa gösterilecek olan ekran
	/// <summary>
	/// Pause-menu main-menu button; clears the pause flag and shows a confirmation screen in place
	/// of the pause menu.
	/// </summary>
	void OnMouseUp() {
		PauseButtonScript.paused = 0; //bu butona basıldığında butonların devamlılığını yapar.
		AudioSource.PlayClipAtPoint (clickSound, Camera.main.transform.position);
		Instantiate(warning, Camera.main.ScreenToWorldPoint(new Vector3(Screen.width/2,Screen.height/2,1)), Quaternion.Euler(0, 0, 0));
		Destroy(transform.parent.gameObject);
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
