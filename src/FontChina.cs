using UnityEngine;

[System.Serializable]
public class FontChina : MonoBehaviour {

	/// <summary>
	/// Chinese and Korean both use size 160; other languages keep the editor size.
	/// </summary>
	public void Start() {
		
		bool check = true;
		if(UIScript.chineseSimplifiedMode == check ||
		UIScript.chineseTraditionalMode == check ||
		UIScript.koreanMode == check) {
		GetComponent<UnityEngine.UI.Text>().fontSize = 160;
		}
		
	}

	public void Update() {
	
	}
}
