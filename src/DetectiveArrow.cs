/*
 * Shows this Image only while UIScript.detectiveSelected is true, checking every frame so the
 * arrow follows selection changes.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class DetectiveArrow : MonoBehaviour {

	public void Start() {
	}
	
	public void Update() {
		
			if(UIScript.detectiveSelected)
				GetComponent<Image>().enabled = true;
			else
				GetComponent<Image>().enabled = false;
	}
}
