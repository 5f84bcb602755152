/*
 * Counts a +N label up from zero to the enemy kill total, doubled when the coin doubler is owned,
 * and plays a coin sound. Start2 starts the count through Lerp and MoveFromTo, which write amount.
 * Update prints amount and hides the label while UIScript.missionRewardText is 0.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[Serializable]
public class MissionKillValue : MonoBehaviour
{
    public Text skillText;
    public bool moving;
    public int startPos;
    public int nextPos;
    public bool movingPlayer;
    public int amount;
    public AudioClip coinSFX;

    public void Awake()
    {
        skillText = GetComponent<Text>();
    }

    /// <summary>
    /// Unity does not call Start2 on its own. After 0.1 seconds it sets the final amount, while the
    /// 0.2-second count keeps running and ends on that same value.
    /// </summary>
    public IEnumerator Start2()
    {
        Lerp();
        yield return new WaitForSeconds(0.1f);
        amount = GameBoard.totalEnemiesKilled;
        if (UIScript.coinDoublerOwned)
            amount = GameBoard.totalEnemiesKilled * 2;
        if (GameBoard.audioOn)
            GetComponent<AudioSource>().PlayOneShot(coinSFX, 1.0f);
    }

    public void Update()
    {
        skillText.text = "+" + amount;
        if (UIScript.missionRewardText == 0)
            skillText.enabled = false;
        else
            skillText.enabled = true;
    }

    public void Lerp()
    {
        startPos = 0;
        nextPos = GameBoard.totalEnemiesKilled;
        if (UIScript.coinDoublerOwned)
            nextPos = GameBoard.totalEnemiesKilled * 2;
        movingPlayer = true;
        StartCoroutine(MoveFromTo(startPos, nextPos, 0.2f));
    }

    /// <summary>
    /// Returns at once if a count is already running. Example: with a target of 14, t at 0.5 gives
    /// 7; t ends at or past 1, which Lerp clamps to 14.
    /// </summary>
    public IEnumerator MoveFromTo(int startPos, int nextPos, float time)
    {
        if (!moving)
        {
            moving = true;
            float t = 0;
            while (t < 1.0f)
            {
                t += Time.deltaTime / time;
                amount = (int)Mathf.Lerp(startPos, nextPos, t);
                yield return null;
            }

            moving = false;
            movingPlayer = false;
            yield return new WaitForSeconds(0.05f);
        }
    }

    public void Main()
    {
    }
}
