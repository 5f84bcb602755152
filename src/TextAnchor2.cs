/*
 * Once at startup, shifts this RectTransform from its placed position according to UIScript's
 * language flags. An else-if chain means only the first matching group applies: French, Spanish,
 * Portuguese or German moves it 15 left and 20 up, Korean 20 left and 30 up, and Japanese or
 * either Chinese flag 25 left and 15 up. With none of these set it stays where it was placed.
 */
using UnityEngine;

[System.Serializable]
public class TextAnchor2 : MonoBehaviour {
	
    public virtual void Start () {
	if(UIScript.frenchMode == true || UIScript.spanishMode == true 
	|| UIScript.portugueseMode == true || UIScript.germanMode == true){
        // x is written back before y is read, so each half edits a fresh copy of the
        // anchoredPosition struct and keeps the other axis.
        var posx = GetComponent<RectTransform>().anchoredPosition.x + -15;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = posx;
		GetComponent<RectTransform>().anchoredPosition = pos;
		var posy = GetComponent<RectTransform>().anchoredPosition.y + 20;
		var pos1 = GetComponent<RectTransform>().anchoredPosition;
		pos1.y = posy;
		GetComponent<RectTransform>().anchoredPosition = pos1;
	}
	else if(UIScript.koreanMode == true) {
        var posx = GetComponent<RectTransform>().anchoredPosition.x + -20;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = posx;
		GetComponent<RectTransform>().anchoredPosition = pos;
		var posy = GetComponent<RectTransform>().anchoredPosition.y + 30;
		var pos1 = GetComponent<RectTransform>().anchoredPosition;
		pos1.y = posy;
		GetComponent<RectTransform>().anchoredPosition = pos1;
	}
	else if(UIScript.japaneseMode == true) {
        var posx = GetComponent<RectTransform>().anchoredPosition.x + -25;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = posx;
		GetComponent<RectTransform>().anchoredPosition = pos;
		var posy = GetComponent<RectTransform>().anchoredPosition.y + 15;
		var pos1 = GetComponent<RectTransform>().anchoredPosition;
		pos1.y = posy;
		GetComponent<RectTransform>().anchoredPosition = pos1;
	}
	else if(UIScript.chineseTraditionalMode == true || UIScript.chineseSimplifiedMode == true) {
        var posx = GetComponent<RectTransform>().anchoredPosition.x + -25;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = posx;
		GetComponent<RectTransform>().anchoredPosition = pos;
		var posy = GetComponent<RectTransform>().anchoredPosition.y + 15;
		var pos1 = GetComponent<RectTransform>().anchoredPosition;
		pos1.y = posy;
		GetComponent<RectTransform>().anchoredPosition = pos1;
	}
	}
	
	public virtual void Update () {
	
	}
}
