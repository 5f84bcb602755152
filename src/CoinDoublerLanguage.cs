using UnityEngine;
using System;

[Serializable]
public class CoinDoublerLanguage : MonoBehaviour
{
	// Use this for initialization
	public virtual void  Start (){}
	
	// Update is called once per frame
	public virtual void  Update (){
		// The label is only ever enabled here; once both conditions have held, this script never
		// hides it again.
		if (UIScript.coinDoublerOwned && UIScript.englishMode == false)
			GetComponent<UnityEngine.UI.Text>().enabled = true;
	}
	
	public virtual void Main() {}
}
