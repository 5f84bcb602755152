/*
 * Shows the attached Image only while UIScript.blueCopSelected is set, rechecking it every frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class BlueCopArrow : MonoBehaviour
{
	public virtual void  Start (){
	}

	public virtual void  Update (){
		if (UIScript.blueCopSelected)
			GetComponent<Image>().enabled = true;
		else
			GetComponent<Image>().enabled = false;
	}

}
