/*
 * Shows this object's Image only while UIScript.missionRewardText is above 1, checked every frame;
 * it is hidden at 1 or less.
 */
using UnityEngine;
using System;

[Serializable]
public class CoinRewardDisplay2 : MonoBehaviour
{
	
	// Update is called once per frame
	public virtual void  Update (){
		if (UIScript.missionRewardText <= 1)
			GetComponent<UnityEngine.UI.Image>().enabled = false;
		else
			GetComponent<UnityEngine.UI.Image>().enabled = true;
	}
	
	public virtual void Main() {}
}
