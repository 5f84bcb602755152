using UnityEngine;
using System;

[Serializable]
public class CoinMove2 : MonoBehaviour
{
	
	// Update is called once per frame
	public virtual void  Update (){
		// While the burst flag holds, the coin climbs 2 units every frame. The step is not scaled
		// by time, so the speed follows the frame rate.
		if (UIScript.coinExplosion) {
			GetComponent<UnityEngine.UI.Image>().enabled = true;
			
			//When coin clicked in UI, move somewhere
			Vector2 position = GetComponent<RectTransform>().anchoredPosition;
			position.y = position.y + 2;
			GetComponent<RectTransform>().anchoredPosition = position;
			
			//Play animations
			GetComponent<Animator>().enabled = true;
		} else {
			GetComponent<UnityEngine.UI.Image>().enabled = false;
			// Hidden coins are pinned to the start point every frame, so the next burst always
			// starts from the same place.
			GetComponent<RectTransform>().anchoredPosition = new Vector2(102, -326);
			
			//Stop playing animations
			GetComponent<Animator>().enabled = false;
		}
	}
	
	public virtual void Main() {}
}
