/*
 * Writes GameBoard.totalGold into this object's Text every frame; the Text is fetched once in
 * Start, which runs before the first Update.
 */
using UnityEngine;
using System;

[Serializable]
public class CopsValues : MonoBehaviour
{
	public UnityEngine.UI.Text skillText;
	
	public virtual void  Start (){
		skillText = GetComponent<UnityEngine.UI.Text>();
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		skillText.text = GameBoard.totalGold + string.Empty;
	}
	
	public virtual void Main() {}
}
