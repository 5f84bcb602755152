/*
 * Enables this Image once at Start when the game is not in English mode; otherwise the Image keeps
 * its scene setting.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class EnglishHideImage : MonoBehaviour {

	public void Start() {
		
		if(UIScript.englishMode == false) {
			GetComponent<Image>().enabled = true;
		}
	}

	public void Update() { 
	}
}
