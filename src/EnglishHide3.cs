/*
 * Every frame, enables this Text outside English mode and loads a font from Resources for the
 * active language group. For French, Spanish, Portuguese or German it also shrinks the Text to 0.6
 * and moves it to a fixed height.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class EnglishHide3 : MonoBehaviour {

	public void Start() {
	}

	public void Update() {
		
		if(UIScript.englishMode == false)
			GetComponent<Text>().enabled = true;
			
		if(
		UIScript.frenchMode ||
		UIScript.spanishMode ||
		UIScript.portugueseMode ||
		UIScript.germanMode
		) {
		GetComponent<Text>().font = (Font)Resources.Load("PIXEL GOSUB");
		GetComponent<RectTransform>().localScale = new Vector2(0.6f, 0.6f);
		// Only pos.y of the copied position changes, so the text moves to local y -470 while
		// keeping its x and z.
		int y = -470;
		Vector3 pos = GetComponent<RectTransform>().localPosition;
		pos.y = y;
		GetComponent<RectTransform>().localPosition = pos;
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
