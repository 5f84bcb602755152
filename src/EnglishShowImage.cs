/*
 * Outside English mode, disables only this Image at Start, leaving the object and its other
 * components active.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class EnglishShowImage : MonoBehaviour {

	public void Start() {
		
		if(UIScript.englishMode == false) {
			GetComponent<Image>().enabled = false;
		}
	}

	public void Update() { 
	}
}
