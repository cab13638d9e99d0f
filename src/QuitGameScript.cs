/*
 * Main-menu Quit button: a click quits the application, and the IMGUI label is scaled from a
 * 1280x800 layout unless a NewGameWarning object exists.
 */
using UnityEngine;

public class QuitGameScript : MonoBehaviour {
	public GUIStyle style;
	void OnMouseUp(){
		Application.Quit();
	}
	void OnGUI(){
		if (GameObject.Find ("NewGameWarning")==null){
			float ratioX=1280f;
			float ratioY=800f;
			float scaleX=Screen.width/ratioX;
			float scaleY=Screen.height/ratioY;
			GUI.matrix=Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity,new Vector3(scaleX,scaleY,1));
			GUI.Label(new Rect (670,570,115,20),"QUIT", style);
		}
	}
}
