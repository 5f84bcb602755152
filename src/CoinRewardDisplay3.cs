/*
 * Shows this object's Image only while UIScript.missionRewardText is above 0, checked every frame;
 * zero or negative values hide it.
 */
using UnityEngine;
using System;

[Serializable]
public class CoinRewardDisplay3 : MonoBehaviour
{
	
	// Update is called once per frame
	public virtual void  Update (){
		if (UIScript.missionRewardText <= 0)
			GetComponent<UnityEngine.UI.Image>().enabled = false;
		else
			GetComponent<UnityEngine.UI.Image>().enabled = true;
	}
	
	public virtual void Main() {}
}
