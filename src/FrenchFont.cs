using UnityEngine;

[System.Serializable]
public class FrenchFont : MonoBehaviour {

	/// <summary>
	/// Runs in Awake so font and size are set before any Start sees them.
	/// </summary>
	public void Awake() {
		bool check = true;
		if(
		UIScript.frenchMode == check ||
		UIScript.spanishMode == check ||
		UIScript.portugueseMode == check ||
		UIScript.germanMode == check
		) {
		GetComponent<UnityEngine.UI.Text>().font = (Font)Resources.Load("PIXEL GOSUB");
		// Shrinks the editor size by 30%, truncated. Example: 50 becomes 35.
		int size = GetComponent<UnityEngine.UI.Text>().fontSize;
		GetComponent<UnityEngine.UI.Text>().fontSize = (int)(size*0.7f);
		}
		
		if(
		UIScript.chineseSimplifiedMode == check ||
		UIScript.chineseTraditionalMode == check
		) {
		GetComponent<UnityEngine.UI.Text>().font = (Font)Resources.Load("SIMHEI");
		}
		
		if(
		UIScript.koreanMode == check
		) {
		GetComponent<UnityEngine.UI.Text>().font = (Font)Resources.Load("UNDOTUM");
		}
		
		if(
		UIScript.japaneseMode == check
		) {
		// Japanese uses a different font here from the EnglishHide scripts.
		GetComponent<UnityEngine.UI.Text>().font = (Font)Resources.Load("KOCHI-GOTHIC-SUBST");
		}
	}

	public void Update() {
	
	}
}
