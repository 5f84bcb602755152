/*
 * Every frame, enables this Text outside English mode and swaps its font to one loaded from
 * Resources for the active language group. For French, Spanish, Portuguese or German it also
 * scales the Text to 0.8.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class EnglishHide2 : MonoBehaviour {

	public void Start() {
	}

	public void Update() {
		
		if(UIScript.englishMode == false)
			GetComponent<Text>().enabled = true;
			
		// In this else-if chain only the first matching language group sets the font; with no
		// listed language flag set, the font is left alone.
		if(
		UIScript.frenchMode ||
		UIScript.spanishMode ||
		UIScript.portugueseMode ||
		UIScript.germanMode
		) {
		GetComponent<Text>().font = (Font)Resources.Load("PIXEL GOSUB");
		GetComponent<RectTransform>().localScale = new Vector2(0.8f, 0.8f);
		}
		
		else if(
		UIScript.chineseSimplifiedMode ||
		UIScript.chineseTraditionalMode
		) {
		GetComponent<Text>().font = (Font)Resources.Load("SIMHEI");
		}
		
		else if(
		UIScript.koreanMode
		) {
		GetComponent<Text>().font = (Font)Resources.Load("UNDOTUM");
		}
		
		else if(
		UIScript.japaneseMode
		) {
		GetComponent<Text>().font = (Font)Resources.Load("JKG-L");
		}
		
	}
}
