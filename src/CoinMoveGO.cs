using UnityEngine;
using System;

[Serializable]
public class CoinMoveGO : MonoBehaviour
{
	
	// Update is called once per frame
	public virtual void  Update (){
		// This is the game-over coin that drifts right. Per frame it moves 2 in x and 0.5 in y,
		// not scaled by time, so faster frame rates move it faster.
		if (UIScript.coinExplosionGO) {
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
			// The coin returns to the game-over rest point while idle, ready for the next burst.
			GetComponent<RectTransform>().anchoredPosition = new Vector2(-75, 5);
			
			//Stop playing animations
			GetComponent<Animator>().enabled = false;
		}
	}
	
	public virtual void Main() {}
}
