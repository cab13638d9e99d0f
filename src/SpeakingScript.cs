using UnityEngine;
using System.Collections;

public class SpeakingScript : MonoBehaviour { //dinazor konuşma baloncuğu

	void Start () {
	
	}
	// Update is called once per frame
	void Update () { 
		
	}

	/// <summary>
	/// Hides the "HAHAHAHA" text one second after starting; nothing in this class starts it.
	/// </summary>
	private IEnumerator LaughCoroutine() { //hahaha yazısının silinmesi
		yield return new WaitForSeconds(1);
		GameObject.Find ("HAHAHAHA").GetComponent<Renderer>().enabled=false; //hahahah yazısının silinmesi

	}
}
