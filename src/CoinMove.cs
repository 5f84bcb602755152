using UnityEngine;
using System;

[Serializable]
public class CoinMove : MonoBehaviour
{
	
	// Update is called once per frame
	public virtual void  Update (){
		// While the burst flag holds, the coin drifts 2 right and 0.5 up every frame. That is per
		// frame, not per second, so at 60 fps it covers 120 by 30 units a second.
		if (UIScript.coinExplosion) {
			GetComponent<UnityEngine.UI.Image>().enabled = true;
			
			//When coin clicked in UI, move somewhere
			Vector2 position = GetComponent<RectTransform>().anchoredPosition;
			position.x = position.x + 2;
			position.y = position.y + 0.5f;
			GetComponent<RectTransform>().anchoredPosition = position;
			
			//Play animations
			GetComponent<Animator>().enabled = true;
		} else {
			GetComponent<UnityEngine.UI.Image>().enabled = false;
			// The coin snaps back to its start point every idle frame, so each new burst starts
			// from the same spot.
			GetComponent<RectTransform>().anchoredPosition = new Vector2(102, -326);
			
			//Stop playing animations
			GetComponent<Animator>().enabled = false;
		}
	}
	
	public virtual void Main() {}
}
