/*
 * Destroys its own object on the first frame that GameBoard.clearCircles is set.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class BlueCircles : MonoBehaviour
{
	public virtual void  Start (){
	}

	public virtual void  Update (){
		if (GameBoard.clearCircles)
			GameObject.Destroy(gameObject);
	}

}
