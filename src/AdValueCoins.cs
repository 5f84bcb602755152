/*
 * Counts a reward label down from its amount to zero while shrinking it, and shows it only while
 * UIScript.adValueShow is set. Start2 sets amount to 50, or 100 with the coin doubler, then starts
 * the one-second count through Lerp and MoveFromTo and the shrink through charScaler2, and after
 * two seconds sets the scale to 1.5. Update rewrites the text from amount every frame, so the
 * label follows the count.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
[System.Serializable]
public class AdValueCoins  : MonoBehaviour
{
    public Text skillText;
        
    public bool moving;
    public int startPos;
    public int nextPos;
    public bool movingPlayer;

    public int amount = 50;

public virtual void Awake()
{
    skillText = GetComponent<Text>();
}

public virtual IEnumerator Start2()
{
	amount = 50;
	if ( UIScript.coinDoublerOwned )
	amount = 100;
    Lerp();
    StartCoroutine(charScaler2());
    yield return new WaitForSeconds(2);
    gameObject.transform.localScale = new Vector2(1.5f, 1.5f);
}

public virtual void Update ()
{
    skillText.text = "+" + amount;
    if (!UIScript.adValueShow)
    skillText.enabled = false;
    else
    skillText.enabled = true;
}

public virtual void Lerp()
{
    startPos = amount;
    nextPos = 0;

    movingPlayer = true;
    moving = false;

    StartCoroutine(MoveFromTo(startPos, nextPos, 1.0f));
}

public virtual IEnumerator MoveFromTo (int startPos, int nextPos, float time) 
{
    // moving blocks a second overlapping count; a call made while one runs ends at once.
    if( !moving )
    {
        moving = true;
        var t = 0.0f;
        while (t < 1.0f){
            t += Time.deltaTime / time;
           
            // The int cast truncates, so startPos 100 at t 0.5 gives 50; Lerp clamps t, so the
            // last frame gives 0.
            amount = (int)Mathf.Lerp(startPos, nextPos, t);
 
            yield return null;
        }
        moving = false;
        movingPlayer = false;
        yield return new WaitForSeconds(0.05f);
    }
}

public virtual IEnumerator charScaler2()
{
	var finalScale = 0.6f;
	var scaleSpeed = 1.0f;
	var timer = 0.1f;
	while(timer <= 1.0f)
	{
		timer += Time.deltaTime * scaleSpeed;
		var newScale = Mathf.Lerp(1.0f, finalScale, timer);
		gameObject.transform.localScale = new Vector3(newScale, newScale, 1.0f);
		yield return null;
	}
}
}
