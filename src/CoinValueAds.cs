/*
 * Animates a gold total rising by an ad reward: Start2 starts the count at GameBoard.totalGold and
 * raises it over one second, while Update shows the live total until UIScript.adValueShow is set.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

[Serializable]
public class CoinValueAds : MonoBehaviour
{
	public UnityEngine.UI.Text skillText;
	public bool moving;
	public int startPos;
	public int nextPos;
	public bool movingPlayer;
	public int amount;
	
	public virtual void  Awake (){
		skillText = GetComponent<UnityEngine.UI.Text>();
	}
	
	public virtual IEnumerator  Start2 (){
		amount = GameBoard.totalGold;
		Lerp();
		yield return new WaitForSeconds(0.1f);
	}

    // Update is called once per frame
    public virtual void Update()
    {
        if (UIScript.adValueShow == false)
            skillText.text = GameBoard.totalGold + string.Empty;
        else
            skillText.text = amount + string.Empty;
    }
	
	public virtual void  Lerp (){
		startPos = amount;
		// The target is totalGold plus 50, or plus 100 when the coin doubler is owned; for example
		// 200 gold counts up to 250 or to 300.
		nextPos = GameBoard.totalGold + 50;
		
		if (UIScript.coinDoublerOwned)
			nextPos = GameBoard.totalGold + 100;
		
		movingPlayer = true;
		StartCoroutine(MoveFromTo(startPos, nextPos, 1));
	}
	
	public virtual IEnumerator  MoveFromTo (int startPos, int nextPos, float time){
		// A call made while a count is already running is ignored because of the moving flag.
		if (moving == false)
		{
			moving = true;
			float t = 0;
			while (t < 1)
			{
				t += Time.deltaTime/time;
				amount = (int)(Mathf.Lerp(startPos, nextPos, t));
				yield return null;
			}
			moving = false;
			movingPlayer = false;
			yield return new WaitForSeconds(0.05f);
		}
	}
	
	public virtual void Main() {}
}
