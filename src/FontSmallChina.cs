/*
 * At Start, sets this Text to size 70 in any Chinese, Korean or Japanese mode, leaving the size
 * unchanged in other languages.
 */
using UnityEngine;

[System.Serializable]
public class FontSmallChina : MonoBehaviour {

	public void Start() {
		
		if(UIScript.chineseSimplifiedMode || UIScript.chineseTraditionalMode
		|| UIScript.koreanMode || UIScript.japaneseMode) {
		GetComponent<UnityEngine.UI.Text>().fontSize = 70;
		}
		
	}

	public void Update() {
	
	}
}
