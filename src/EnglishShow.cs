/*
 * Deactivates this object at Start when not in English mode, so it is seen only in English.
 */
using UnityEngine;

[System.Serializable]
public class EnglishShow : MonoBehaviour {

	public void Start() {
		
		if(UIScript.englishMode == false) {
			gameObject.SetActive(false);
		}
	}

	public void Update() {
	}
}
