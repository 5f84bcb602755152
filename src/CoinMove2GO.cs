using UnityEngine;
using System;

[Serializable]
public class CoinMove2GO : MonoBehaviour
{
	
	// Update is called once per frame
	public virtual void  Update (){
		// This reacts to the game-over burst flag, not the main one. It climbs 2 units a frame, so
		// the speed depends on the frame rate.
		if (UIScript.coinExplosionGO) {
			GetComponent<UnityEngine.UI.Image>().enabled = true;
			
			//When coin clicked in UI, move somewhere
			Vector2 position = GetComponent<RectTransform>().anchoredPosition;
			position.y = position.y + 2;
			GetComponent<RectTransform>().anchoredPosition = position;
			
			//Play animations
			GetComponent<Animator>().enabled = true;
		} else {
			GetComponent<UnityEngine.UI.Image>().enabled = false;
			// The rest point here differs from the main-screen coins. Each game-over burst
			// restarts from it.
			GetComponent<RectTransform>().anchoredPosition = new Vector2(-75, 5);
			
			//Stop playing animations
			GetComponent<Animator>().enabled = false;
		}
	}
	
	public virtual void Main() {}
}
