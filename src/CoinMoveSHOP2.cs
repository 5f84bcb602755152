using UnityEngine;
using System;

[Serializable]
public class CoinMoveSHOP2 : MonoBehaviour
{
	
	// Update is called once per frame
	public virtual void  Update (){
		// This is the shop coin that rises straight up, 2 units per frame. It is not scaled by
		// time, so the frame rate sets its speed.
		if (UIScript.coinExplosionSHOP) {
			GetComponent<UnityEngine.UI.Image>().enabled = true;
			
			//When coin clicked in UI, move somewhere
			Vector2 position = GetComponent<RectTransform>().anchoredPosition;
			position.y = position.y + 2;
			GetComponent<RectTransform>().anchoredPosition = position;
			
			//Play animations
			GetComponent<Animator>().enabled = true;
		} else {
			GetComponent<UnityEngine.UI.Image>().enabled = false;
			// Resetting every idle frame keeps this coin on the shared shop rest point for the
			// next burst.
			GetComponent<RectTransform>().anchoredPosition = new Vector2(-79, 5);
			
			//Stop playing animations
			GetComponent<Animator>().enabled = false;
		}
	}
	
	public virtual void Main() {}
}
