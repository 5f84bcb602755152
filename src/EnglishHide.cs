/*
 * When the game is not in English mode, enables this Text once at Start; in English mode the Text
 * keeps its scene setting.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class EnglishHide : MonoBehaviour {

	public void Start() {
		
		if(UIScript.englishMode == false) {
			GetComponent<Text>().enabled = true;
		}
	}

	public void Update() {
	
	}
}
