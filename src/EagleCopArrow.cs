/*
 * Shows this Image only while UIScript.eagleCopSelected is true, rechecked every frame so the
 * arrow tracks selection.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class EagleCopArrow : MonoBehaviour {

	public void Start() {
	}
	
	public void Update() {
		
			if(UIScript.eagleCopSelected)
				GetComponent<Image>().enabled = true;
			else
				GetComponent<Image>().enabled = false;
	}
}
