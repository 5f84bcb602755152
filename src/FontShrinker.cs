/*
 * At Start, sets this Text's font size by language: 45 for Japanese, 60 for Korean and 65 for
 * either Chinese mode. The checks are separate ifs, so if several flags were true the last match
 * wins.
 */
using UnityEngine;

[System.Serializable]
public class FontShrinker : MonoBehaviour {

	public void Start() {
		if(UIScript.japaneseMode) {
		GetComponent<UnityEngine.UI.Text>().fontSize = 45;
		}
		
		if(UIScript.koreanMode) {
		GetComponent<UnityEngine.UI.Text>().fontSize = 60;
		}
		
		if(UIScript.chineseSimplifiedMode || UIScript.chineseTraditionalMode) {
		GetComponent<UnityEngine.UI.Text>().fontSize = 65;
		}

	}

	public void Update() {
	
	}
}
