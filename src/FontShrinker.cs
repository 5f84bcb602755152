using UnityEngine;

[System.Serializable]
public class FontShrinker : MonoBehaviour {

	/// <summary>
	/// The checks do not overlap, so each language gets exactly one size: Japanese 45, Korean 60,
	/// Chinese 65.
	/// </summary>
	public void Start() {
		bool check = true;
		
		if(UIScript.japaneseMode == check) {
		GetComponent<UnityEngine.UI.Text>().fontSize = 45;
		}
		
		if(UIScript.koreanMode == check) {
		GetComponent<UnityEngine.UI.Text>().fontSize = 60;
		}
		
		if(UIScript.chineseSimplifiedMode == check || UIScript.chineseTraditionalMode == check) {
		GetComponent<UnityEngine.UI.Text>().fontSize = 65;
		}

	}

	public void Update() {
	
	}
}
