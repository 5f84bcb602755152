/*
 * Once at startup, raises this RectTransform's anchored y by 7 above its placed position when any
 * of UIScript's French, Spanish, Portuguese or German flags is set.
 */
using UnityEngine;

[System.Serializable]
public class TextAnchor11 : MonoBehaviour {
	
	public virtual void Start () {
	if(UIScript.frenchMode == true || UIScript.spanishMode == true 
	|| UIScript.portugueseMode == true|| UIScript.germanMode == true){
        var posy = GetComponent<RectTransform>().anchoredPosition.y + 7;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.y = posy;
		GetComponent<RectTransform>().anchoredPosition = pos;
	}
	}
	
	public virtual void Update () {
	
	}
}
