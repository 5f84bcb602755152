using UnityEngine;
using System;

[Serializable]
public class CoinMove3GO : MonoBehaviour
{
	
	// Update is called once per frame
	public virtual void  Update (){
		// This is the game-over burst coin that drifts left. Per frame it moves -2 in x and 0.5 in
		// y, about 120 by 30 units a second at 60 fps.
		if (UIScript.coinExplosionGO) {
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
			// It shares its rest point with the other game-over coins, so each burst begins from
			// the same origin.
			GetComponent<RectTransform>().anchoredPosition = new Vector2(-75, 5);
			
			//Stop playing animations
			GetComponent<Animator>().enabled = false;
		}
	}
	
	public virtual void Main() {}
}
