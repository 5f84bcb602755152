using UnityEngine;
using System;

[Serializable]
public class CoinMoveSHOP3 : MonoBehaviour
{
	
	// Update is called once per frame
	public virtual void  Update (){
		// This is the shop coin drifting left. Per frame it moves -2 in x and +0.5 in y, mirroring
		// CoinMoveSHOP so the burst spreads both ways.
		if (UIScript.coinExplosionSHOP) {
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
			// It shares the shop rest point, so all three shop coins leave from one place.
			GetComponent<RectTransform>().anchoredPosition = new Vector2(-79, 5);
			
			//Stop playing animations
			GetComponent<Animator>().enabled = false;
		}
	}
	
	public virtual void Main() {}
}
