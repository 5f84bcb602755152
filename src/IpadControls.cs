/*
 * Lowers this UI element by 140 units, once in Awake, when the screen matches one of four exact
 * width-height pairs; for example at 768 by 1024 an anchored y of 100 becomes -40. Other screen
 * sizes leave it in place.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class IpadControls : MonoBehaviour {

	public void Awake() {
		
		
		if ((Screen.width == 455 && Screen.height == 607) || (Screen.width == 1536 && Screen.height == 2048) || (Screen.width == 768 && Screen.height == 1024) || (Screen.width == 1600 && Screen.height == 2560)) {
			Vector2 pos = GetComponent<RectTransform>().anchoredPosition;
			pos.y = GetComponent<RectTransform>().anchoredPosition.y+-140;
			GetComponent<RectTransform>().anchoredPosition = pos;
		}

		
	}

	public void Update() {
	}
}
