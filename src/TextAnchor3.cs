/*
 * Once at startup, moves this RectTransform 5 right and 5 up when any of UIScript's French,
 * Spanish, Portuguese, German, Korean or Japanese flags is set; any other setting leaves it
 * unchanged.
 */
using UnityEngine;

[System.Serializable]
public class TextAnchor3 : MonoBehaviour {
	
	public virtual void Start () {
	if(UIScript.frenchMode == true || UIScript.spanishMode == true || UIScript.portugueseMode == true
	|| UIScript.germanMode == true || UIScript.koreanMode == true|| UIScript.japaneseMode == true){
        // The offsets are added to the placed position, one axis at a time, each through its own
        // copy of anchoredPosition.
        var posx = GetComponent<RectTransform>().anchoredPosition.x + 5;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = posx;
		GetComponent<RectTransform>().anchoredPosition = pos;
		var posy = GetComponent<RectTransform>().anchoredPosition.y + 5;
		var pos1 = GetComponent<RectTransform>().anchoredPosition;
		pos1.y = posy;
		GetComponent<RectTransform>().anchoredPosition = pos1;
	}
	}
	
	public virtual void Update () {
	
	}
}
