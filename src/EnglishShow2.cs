/*
 * Deactivates this object on the first frame that is not in English mode; once inactive, its
 * Update stops.
 */
using UnityEngine;

[System.Serializable]
public class EnglishShow2 : MonoBehaviour {

	public void Start() {
	}

	public void Update() {
		
		if(UIScript.englishMode == false) {
			gameObject.SetActive(false);
		}
	}
}
