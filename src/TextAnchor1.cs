/*
 * Once at startup, raises this RectTransform 12 units when the French, Spanish, Portuguese or
 * German flag in UIScript is set, and 5 when the Korean or Japanese flag is set.
 */
using UnityEngine;

[System.Serializable]
public class TextAnchor1 : MonoBehaviour {
	
	public virtual void Start () {
	if(UIScript.frenchMode == true || UIScript.spanishMode == true
	|| UIScript.portugueseMode == true || UIScript.germanMode == true){
        // The two ifs are independent, so if flags from both groups are set the shifts add up to
        // 17; each offset is relative to the placed position, so calling Start again would stack
        // it.
        var posy = GetComponent<RectTransform>().anchoredPosition.y + 12;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.y = posy;
		GetComponent<RectTransform>().anchoredPosition = pos;
	}
	if(UIScript.koreanMode == true || UIScript.japaneseMode == true) {
		var posy = GetComponent<RectTransform>().anchoredPosition.y + 5;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.y = posy;
		GetComponent<RectTransform>().anchoredPosition = pos;
	}
	}
	
	public virtual void Update () {
	
	}
}
