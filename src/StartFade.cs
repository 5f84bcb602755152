/*
 * While UIScript.startFade is true, lowers this Image's alpha toward 0 by 0.05 a frame, which
 * takes 20 frames from 1, and deactivates the object whenever UIScript.fadeOn is false.
 */
using UnityEngine;

[System.Serializable]
public class StartFade : MonoBehaviour {
	
	public float alpha = 1.0f;
	
	public virtual void Update () {
		if(UIScript.startFade == true){
			alpha = Mathf.MoveTowards(alpha, 0.0f, 0.05f);
			var targetc = alpha;
			var c = GetComponent<UnityEngine.UI.Image>().color;
			c.a = targetc;
			GetComponent<UnityEngine.UI.Image>().color = c;
		}
		if(!UIScript.fadeOn){
			gameObject.SetActive(false);
		}
	}
}
