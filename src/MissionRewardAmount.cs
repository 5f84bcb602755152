/*
 * Counts a +N label up from zero to GameBoard.missionReward, doubled with the coin doubler, then
 * plays a coin sound. It works like the kill-count label but stays hidden until
 * UIScript.missionRewardText exceeds 1.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[Serializable]
public class MissionRewardAmount : MonoBehaviour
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
    /// Unity does not call Start2 on its own. It sets amount to the final reward after 0.1 seconds,
    /// yet the 0.2-second count may keep writing until it ends on that same value.
    /// </summary>
    public IEnumerator Start2()
    {
        Lerp();
        yield return new WaitForSeconds(0.1f);
        amount = GameBoard.missionReward;
        if (UIScript.coinDoublerOwned)
            amount = GameBoard.missionReward * 2;
        if (GameBoard.audioOn)
            GetComponent<AudioSource>().PlayOneShot(coinSFX, 1.0f);
    }

    public void Update()
    {
        skillText.text = "+" + amount;
        if (UIScript.missionRewardText <= 1)
            skillText.enabled = false;
        else
            skillText.enabled = true;
    }

    public void Lerp()
    {
        startPos = 0;
        nextPos = GameBoard.missionReward;
        if (UIScript.coinDoublerOwned)
            nextPos = GameBoard.missionReward * 2;
        movingPlayer = true;
        StartCoroutine(MoveFromTo(startPos, nextPos, 0.2f));
    }

    public IEnumerator MoveFromTo(int startPos, int nextPos, float time)
    {
        if (!moving)
        {
            moving = true;
            float t = 0;
            // With time 0.2 at 60 frames per second, t gains about 0.083 a frame, so the count
            // takes about 12 frames; a reward of 50 shows 25 at t 0.5.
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
