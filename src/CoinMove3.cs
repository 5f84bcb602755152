using UnityEngine;
using System;

[Serializable]
public class CoinMove3 : MonoBehaviour
{
	
	// Update is called once per frame
	public virtual void  Update (){
		// This mirrors CoinMove with a negative x step, so the coin drifts 2 left and 0.5 up each
		// frame. The pair fans out in opposite directions.
		if (UIScript.coinExplosion) {
			GetComponent<UnityEngine.UI.Image>().enabled = true;
			
			//When coin clicked in UI, move somewhere
			Vector2 position = GetComponent<RectTransform>().anchoredPosition;
			position.x = position.x + -2;
			position.y = position.y + 0.5f;
			GetComponent<RectTransform>().anchoredPosition = position;
			
			//Play animations
			GetComponent<Animator>().enabled = true;
		} else {
			GetComponent<UnityEngine.UI.Image>().enabled = false;
			// The coin is reset to the same start point as its siblings, so every coin of a burst
			// leaves from one spot.
			GetComponent<RectTransform>().anchoredPosition = new Vector2(102, -326);
			
			//Stop playing animations
			GetComponent<Animator>().enabled = false;
		}
	}
	
	public virtual void Main() {}
}
