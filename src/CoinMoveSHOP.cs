using UnityEngine;
using System;

[Serializable]
public class CoinMoveSHOP : MonoBehaviour
{
	
	// Update is called once per frame
	public virtual void  Update (){
		// This is the shop burst coin drifting right. Per frame it moves +2 in x and +0.5 in y,
		// about 120 by 30 units a second at 60 fps.
		if (UIScript.coinExplosionSHOP) {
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
			// The shop coins rest at their own point, slightly left of the game-over coins, and
			// each burst restarts there.
			GetComponent<RectTransform>().anchoredPosition = new Vector2(-79, 5);
			
			//Stop playing animations
			GetComponent<Animator>().enabled = false;
		}
	}
	
	public virtual void Main() {}
}
