/*
 * When UIScript.koreanMode is set, the coroutine Start waits about 0.01 seconds and then sets this
 * Text's lineSpacing to 0.9.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TextAnchor10 : MonoBehaviour {

    public virtual IEnumerator Start () {
	if(UIScript.koreanMode == true) {
	 yield return new WaitForSeconds(.01f); 
	GetComponent<UnityEngine.UI.Text>().lineSpacing = 0.9f;
	}
	}
	
	public virtual void Update () {
	
	}
}
