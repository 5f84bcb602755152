/*
 * In Awake, replaces this Text's font with one loaded from Resources for the active language. For
 * French, Spanish, Portuguese or German it also shrinks the font size to 70 percent. The checks
 * are independent ifs, so a later matching group replaces an earlier font.
 */
using UnityEngine;

[System.Serializable]
public class FrenchFont : MonoBehaviour {

	public void Awake() {
		if(
		UIScript.frenchMode ||
		UIScript.spanishMode ||
		UIScript.portugueseMode ||
		UIScript.germanMode
		) {
		GetComponent<UnityEngine.UI.Text>().font = (Font)Resources.Load("PIXEL GOSUB");
		int size = GetComponent<UnityEngine.UI.Text>().fontSize;
		// The int cast truncates: size 100 becomes 70 and size 45 becomes 31.
		GetComponent<UnityEngine.UI.Text>().fontSize = (int)(size*0.7f);
		}
		
		if(
		UIScript.chineseSimplifiedMode ||
		UIScript.chineseTraditionalMode
		) {
		GetComponent<UnityEngine.UI.Text>().font = (Font)Resources.Load("SIMHEI");
		}
		
		if(
		UIScript.koreanMode
		) {
		GetComponent<UnityEngine.UI.Text>().font = (Font)Resources.Load("UNDOTUM");
		}
		
		if(
		UIScript.japaneseMode
		) {
		GetComponent<UnityEngine.UI.Text>().font = (Font)Resources.Load("KOCHI-GOTHIC-SUBST");
		}
	}

	public void Update() {
	
	}
}
