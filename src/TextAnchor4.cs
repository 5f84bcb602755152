/*
 * Once at startup, shrinks this RectTransform to 0.45 scale and moves it from its placed position:
 * 20 left and 25 up for French, Spanish, Portuguese or German, and only 20 left for Japanese. The
 * two ifs are independent, so flags from both groups would apply both shifts.
 */
using UnityEngine;

[System.Serializable]
public class TextAnchor4 : MonoBehaviour {
	
    public virtual void Start () {
	if(UIScript.frenchMode == true || UIScript.spanishMode == true || UIScript.portugueseMode == true
	|| UIScript.germanMode == true) {
        var posx = GetComponent<RectTransform>().anchoredPosition.x + -20;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = posx;
		GetComponent<RectTransform>().anchoredPosition = pos;
		var posy = GetComponent<RectTransform>().anchoredPosition.y + 25;
		var pos1 = GetComponent<RectTransform>().anchoredPosition;
		pos1.y = posy;
		GetComponent<RectTransform>().anchoredPosition = pos1;
		// Assigning a Vector2 to localScale goes through Unity's implicit conversion to Vector3,
		// which sets the z scale to 0.
		GetComponent<RectTransform>().localScale = new Vector2(0.45f,0.45f);
	}
	if(UIScript.japaneseMode == true) {
        var posx = GetComponent<RectTransform>().anchoredPosition.x + -20;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = posx;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().localScale = new Vector2(0.45f,0.45f);
	}
	}
	
	public virtual void Update () {
	
	}
}
