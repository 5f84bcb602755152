/*
 * Turns on this object's Animator once at start; Update does nothing.
 */
using UnityEngine;
using System;

[Serializable]
public class CopsBottomButtons : MonoBehaviour
{
	
	public virtual void  Start (){
		GetComponent<Animator>().enabled = true;
	}
	
	public virtual void  Update (){
	}
	
	public virtual void Main() {}
}
