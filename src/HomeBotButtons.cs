/*
 * Turns on this object's Animator at Start, so its animation plays whether or not the Animator was
 * enabled in the scene.
 */
using UnityEngine;

[System.Serializable]
public class HomeBotButtons : MonoBehaviour {

	public void Start() {
		
			GetComponent<Animator>().enabled = true;
	}

	public void Update() {
	}
}
