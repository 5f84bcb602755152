/*
 * In Japanese mode, sets this Text's font size to 70 at Start; other languages keep the scene
 * size.
 */
using UnityEngine;

[System.Serializable]
public class FontJapanese : MonoBehaviour {

	public void Start() {
		
		if(UIScript.japaneseMode) {
		GetComponent<UnityEngine.UI.Text>().fontSize = 70;
		}
		
	}

	public void Update() {
	
	}
}
