/*
 * Fades this object's Image out while CharacterList.coinFade is set, and snaps it back to full
 * opacity as soon as the flag clears; Clear destroys the whole object.
 */
using UnityEngine;
using System;

[Serializable]
public class CoinSprayFader : MonoBehaviour
{
	public float alpha;
	
	public CoinSprayFader() {
		alpha = 1f;
	}
	
	public virtual void  Start (){
		int one = 1;
		Color thisColor = GetComponent<UnityEngine.UI.Image>().color;
		thisColor.a = one;
		GetComponent<UnityEngine.UI.Image>().color = thisColor;
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		if (CharacterList.coinFade == false) {
			alpha = 1f;
			float setAlpha = alpha;
			Color newColor = GetComponent<UnityEngine.UI.Image>().color;
			newColor.a = setAlpha;
			GetComponent<UnityEngine.UI.Image>().color = newColor;
		} else if (CharacterList.coinFade) {
			// MoveTowards lowers alpha by 0.06 per frame and stops at 0, so starting from 1 the
			// image is fully clear after 17 frames.
			alpha = Mathf.MoveTowards(alpha, 0, 0.06f);
			float setAlpha = alpha;
			Color newColor = GetComponent<UnityEngine.UI.Image>().color;
			newColor.a = setAlpha;
			GetComponent<UnityEngine.UI.Image>().color = newColor;
		}
	}
	
	public virtual void  Clear (){
		UnityEngine.Object.Destroy(gameObject);
	}
	
	public virtual void Main() {}
}
