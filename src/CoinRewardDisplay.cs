/*
 * Shows this object's Image only while UIScript.missionRewardText is above 2, checked every frame;
 * it is hidden at 2 or less.
 */
using UnityEngine;
using System;

[Serializable]
public class CoinRewardDisplay : MonoBehaviour
{
	
	// Update is called once per frame
	public virtual void  Update (){
		if (UIScript.missionRewardText <= 2)
			GetComponent<UnityEngine.UI.Image>().enabled = false;
		else
			GetComponent<UnityEngine.UI.Image>().enabled = true;
	}
	
	public virtual void Main() {}
}
