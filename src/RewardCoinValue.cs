/*
 * Animates a displayed coin count up to GameBoard.totalGold. Start2 resets amount to zero and
 * calls Lerp, which runs MoveFromTo to step amount there over 0.5 seconds. Update draws amount,
 * hides it while UIScript.missionRewardText is 2 or less, and snaps it to the total when
 * resetValue is set.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class RewardCoinValue : MonoBehaviour
{
	public Text skillText;
	public bool moving;
	public int startPos;
	public int nextPos;
	public bool movingPlayer;
	public int amount;
	public AudioClip coinSFX;
	public AudioClip coin2SFX;
	/// <summary>
	/// Static, so the flag is shared: the first instance whose Update sees it takes it and clears
	/// it.
	/// </summary>
	[NonSerialized] public static bool resetValue;

	static RewardCoinValue()
	{
		resetValue = false;
	}

	public virtual void Awake()
	{
		skillText = GetComponent<Text>();
	}

	public virtual IEnumerator Start2()
	{
		amount = 0;
		Lerp();
		// The two waits add up to 0.4 seconds, so the coin sound plays while the 0.5-second count
		// is still running.
		yield return new WaitForSeconds(0.1f);
		yield return new WaitForSeconds(0.3f);
		if (GameBoard.audioOn)
			GetComponent<AudioSource>().PlayOneShot(coin2SFX, 0.4f);
	}

	public virtual void Update()
	{
		skillText.text = RuntimeServices.op_Addition(amount, string.Empty);
		if (UIScript.missionRewardText <= 2)
			skillText.enabled = false;
		else
			skillText.enabled = true;
		if (resetValue)
		{
			amount = GameBoard.totalGold;
			resetValue = false;
		}
	}

	public virtual void Lerp()
	{
		startPos = amount;
		nextPos = GameBoard.totalGold;
		movingPlayer = true;
		moving = false;
		StartCoroutine(MoveFromTo(startPos, nextPos, 0.5f));
	}

	public virtual IEnumerator MoveFromTo(int startPos, int nextPos, float time)
	{
		if (!moving)
		{
			moving = true;
			float t = 0;
			while (t < 1f)
			{
				t += Time.deltaTime / time;
				// For example, going from 0 to 1000 with t at 0.5 gives 500. On the last frame t
				// can pass 1, but Mathf.Lerp clamps it, so the count ends exactly on nextPos.
				amount = (int)Mathf.Lerp(startPos, nextPos, t);
				yield return null;
			}
			moving = false;
			movingPlayer = false;
			yield return new WaitForSeconds(0.05f);
		}
	}

	public virtual void Main()
	{
	}
}
