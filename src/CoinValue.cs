/*
 * Counts a UI number up from zero to GameBoard.totalGold when Start2 is run as a coroutine, plays
 * two coin sounds 0.1 seconds apart, and hides the number while UIScript.missionRewardText is 2 or
 * less.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

[Serializable]
public class CoinValue : MonoBehaviour
{
	public UnityEngine.UI.Text skillText;
	public bool moving;
	public int startPos;
	public int nextPos;
	public bool movingPlayer;
	public int amount;
	public AudioClip coinSFX;
	public AudioClip coin2SFX;
	
	public virtual void  Awake (){
		skillText = GetComponent<UnityEngine.UI.Text>();
	}

    public virtual IEnumerator Start2()
    {
        amount = 0;
        Lerp();
        yield return new WaitForSeconds(0.1f);

        GetComponent<AudioSource>().PlayOneShot(coinSFX, 1);
        yield return new WaitForSeconds(0.1f);

        GetComponent<AudioSource>().PlayOneShot(coin2SFX, 0.4f);
    }
    
    // Update is called once per frame
    public virtual void  Update (){
		skillText.text = amount + string.Empty;
		
		if (UIScript.missionRewardText <= 2)
			skillText.enabled = false;
		else
			skillText.enabled = true;
	}
	
	public virtual void  Lerp (){
		startPos = amount;
		nextPos = GameBoard.totalGold;
		movingPlayer = true;
		StartCoroutine(MoveFromTo(startPos, nextPos, 0.2f));

    }
    
    public virtual System.Collections.IEnumerator MoveFromTo (int startPos, int nextPos, float time){
		// The moving flag makes a call that arrives while a count is running end at once, so that
		// request is dropped instead of restarting the count.
		if (moving == false) {
			moving = true;
			float t = 0;
			while (t < 1)
			{
				// t grows by deltaTime/time each frame; with time 0.2 at 60 frames per second that
				// is 1/12 per frame, so the count lands on its target after about 12 frames.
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
