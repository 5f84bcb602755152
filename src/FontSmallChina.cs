using UnityEngine;

[System.Serializable]
public class FontSmallChina : MonoBehaviour {

	/// <summary>
	/// All four CJK languages use size 70; other languages keep the editor size.
	/// </summary>
	public void Start() {
		
		bool check = true;
		if(UIScript.chineseSimplifiedMode == check || UIScript.chineseTraditionalMode == check
		|| UIScript.koreanMode == check || UIScript.japaneseMode == check) {
		GetComponent<UnityEngine.UI.Text>().fontSize = 70;
		}
		
	}

	public void Update() {
	
	}
}
