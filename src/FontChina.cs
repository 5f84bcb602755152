/*
 * At Start, sets this Text's font size to 160 in either Chinese mode or Korean mode; in any other
 * mode the size is unchanged.
 */
using UnityEngine;

[System.Serializable]
public class FontChina : MonoBehaviour {

	public void Start() {
		
		if(UIScript.chineseSimplifiedMode ||
		UIScript.chineseTraditionalMode ||
		UIScript.koreanMode) {
		GetComponent<UnityEngine.UI.Text>().fontSize = 160;
		}
		
	}

	public void Update() {
	
	}
}
