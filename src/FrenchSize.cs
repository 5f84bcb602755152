using UnityEngine;

[System.Serializable]
public class FrenchSize : MonoBehaviour {

	public Font newFont;
	
	/// <summary>
	/// Sets size 90 for the four Latin-script languages; the check runs once.
	/// </summary>
	public void Start() {

		bool check = true;
		if(
		UIScript.frenchMode == check ||
		UIScript.spanishMode == check ||
		UIScript.portugueseMode == check ||
		UIScript.germanMode == check
		) {
		GetComponent<UnityEngine.UI.Text>().fontSize = 90;
		}

	}

	public void Update() {
	
	}
}
