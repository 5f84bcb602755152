/*
 * In French, Spanish, Portuguese or German mode, waits 0.01 s and then sets this Text's font size
 * to 70, so the value is written after a short delay rather than at Start. In other modes the
 * coroutine finishes without waiting.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FrenchSize2 : MonoBehaviour {

	public IEnumerator Start() {

		if (
		UIScript.frenchMode ||
		UIScript.spanishMode ||
		UIScript.portugueseMode ||
		UIScript.germanMode
		) {
		yield return new WaitForSeconds(0.01f);
		GetComponent<UnityEngine.UI.Text>().fontSize = 70;
		}
	
	}

	public void Update() {
	
	}
}
