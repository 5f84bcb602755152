/*
 * At Start, sets this Text's font size to 90 in French, Spanish, Portuguese or German mode; other
 * modes keep the scene size.
 */
using UnityEngine;

[System.Serializable]
public class FrenchSize : MonoBehaviour {

	public Font newFont;
	
	public void Start() {

		if(
		UIScript.frenchMode ||
		UIScript.spanishMode ||
		UIScript.portugueseMode ||
		UIScript.germanMode
		) {
		GetComponent<UnityEngine.UI.Text>().fontSize = 90;
		}

	}

	public void Update() {
	
	}
}
