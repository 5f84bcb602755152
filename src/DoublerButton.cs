/*
 * Hides this button once UIScript.coinDoublerOwned is true; deactivation stops Update, so the
 * button stays hidden.
 */
using UnityEngine;

[System.Serializable]
public class DoublerButton : MonoBehaviour {

	public void Start() {
	}
	
	public void Update() {
		if(UIScript.coinDoublerOwned) {
			gameObject.SetActive(false);
		}
	}
}
