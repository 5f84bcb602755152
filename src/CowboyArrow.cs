/*
 * Shows this object's Image only while UIScript.cowboyCopSelected is true, rechecking every frame
 * so the arrow follows changes in the selection.
 */
using UnityEngine;
using System;

[Serializable]
public class CowboyArrow : MonoBehaviour
{
	
	public virtual void  Start (){
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		if (UIScript.cowboyCopSelected)
			GetComponent<UnityEngine.UI.Image>().enabled = true;
		else
			GetComponent<UnityEngine.UI.Image>().enabled = false;
	}
	
	public virtual void Main() {}
}
