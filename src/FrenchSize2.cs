using UnityEngine;
using System.Collections;

[System.Serializable]
public class FrenchSize2 : MonoBehaviour {

	public IEnumerator Start() {

		bool check = true;
		if (
		UIScript.frenchMode == check ||
		UIScript.spanishMode == check ||
		UIScript.portugueseMode == check ||
		UIScript.germanMode == check
		) {
		// Waits briefly so this size is set after other Start-time size changes.
		yield return new WaitForSeconds(0.01f);
		GetComponent<UnityEngine.UI.Text>().fontSize = 70;
		}
	
	}

	public void Update() {
	
	}
}
