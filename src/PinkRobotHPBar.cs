/*
 * Scales the pink robot's HP bar by pinkRobotHP over pinkRobotMaxHP, narrowing it and shifting it
 * left in fixed bands as that ratio drops. It is green at 0.55 and above, yellow from 0.4 and red
 * below 0.4, unless a flash coroutine is running: damage flashes it white for 0.15 seconds, and
 * the green flag holds green for one second.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class PinkRobotHPBar : MonoBehaviour
{
	public SpriteRenderer hpRend;
	public Color colorA;
	public Color colorB;
	public Color colorC;
	public Color colorD;
	/// <summary>
	/// While either blink flag is set, the band checks leave the colour alone. The flags also stop
	/// Update from starting the same coroutine on every frame.
	/// </summary>
	public bool hpBlink;
	public bool hpBlink2;

	public PinkRobotHPBar()
	{
		colorA = new Color(1, 0, 0, 1);
		colorB = new Color(1, 1, 1, 1);
		colorC = new Color(0, 1, 0, 1);
		colorD = new Color(1, 1, 0, 1);
	}

	public virtual void Start()
	{
		hpRend = GetComponent<SpriteRenderer>();
		hpRend.color = colorC;
	}

	public virtual void Update()
	{
		if (GameBoard.pinkRobotGreen && !hpBlink2)
		{
			StartCoroutine(hpGreen());
			hpBlink2 = true;
		}
		if (GameBoard.pinkRobotDamaged && !hpBlink)
		{
			StartCoroutine(hpWhite());
			hpBlink = true;
		}
		// Bands meet without gaps: each one covers its own floor up to the floor of the band
		// above. For example, a ratio of 0.6 gives a width of 0.6 at x -0.12 in green.
		if (GameBoard.pinkRobotHP / GameBoard.pinkRobotMaxHP == 1)
		{
			transform.localScale = new Vector2(0.98f, 0.7f);
			transform.localPosition = new Vector2(0, 0);
			if (!(hpBlink || hpBlink2))
				hpRend.color = colorC;
		}
		if (!(GameBoard.pinkRobotHP / GameBoard.pinkRobotMaxHP < 0.85f) && !(GameBoard.pinkRobotHP / GameBoard.pinkRobotMaxHP >= 1))
		{
			transform.localScale = new Vector2(0.85f, 0.7f);
			transform.localPosition = new Vector2(-0.05f, 0);
			if (!(hpBlink || hpBlink2))
				hpRend.color = colorC;
		}
		if (!(GameBoard.pinkRobotHP / GameBoard.pinkRobotMaxHP < 0.7f) && !(GameBoard.pinkRobotHP / GameBoard.pinkRobotMaxHP >= 0.85f))
		{
			transform.localScale = new Vector2(0.7f, 0.7f);
			transform.localPosition = new Vector2(-0.1f, 0);
			if (!(hpBlink || hpBlink2))
				hpRend.color = colorC;
		}
		if (!(GameBoard.pinkRobotHP / GameBoard.pinkRobotMaxHP < 0.55f) && !(GameBoard.pinkRobotHP / GameBoard.pinkRobotMaxHP >= 0.7f))
		{
			transform.localScale = new Vector2(0.6f, 0.7f);
			transform.localPosition = new Vector2(-0.12f, 0);
			if (!(hpBlink || hpBlink2))
				hpRend.color = colorC;
		}
		if (!(GameBoard.pinkRobotHP / GameBoard.pinkRobotMaxHP < 0.4f) && !(GameBoard.pinkRobotHP / GameBoard.pinkRobotMaxHP >= 0.55f))
		{
			transform.localScale = new Vector2(0.45f, 0.7f);
			transform.localPosition = new Vector2(-0.17f, 0);
			if (!(hpBlink || hpBlink2))
				hpRend.color = colorD;
		}
		if (!(GameBoard.pinkRobotHP / GameBoard.pinkRobotMaxHP < 0.25f) && !(GameBoard.pinkRobotHP / GameBoard.pinkRobotMaxHP >= 0.4f))
		{
			transform.localScale = new Vector2(0.25f, 0.7f);
			transform.localPosition = new Vector2(-0.25f, 0);
			if (!(hpBlink || hpBlink2))
				hpRend.color = colorA;
		}
		// The floor of 0.00001 keeps a ratio of zero out of this band, and zero HP instead
		// collapses the bar to zero width in the check below.
		if (!(GameBoard.pinkRobotHP / GameBoard.pinkRobotMaxHP < 0.00001f) && !(GameBoard.pinkRobotHP / GameBoard.pinkRobotMaxHP >= 0.25f))
		{
			transform.localScale = new Vector2(0.1f, 0.7f);
			transform.localPosition = new Vector2(-0.31f, 0);
			if (!(hpBlink || hpBlink2))
				hpRend.color = colorA;
		}
		if (GameBoard.pinkRobotHP == 0)
			transform.localScale = new Vector2(0, 1);
	}

	public virtual IEnumerator hpWhite()
	{
		hpRend.color = colorB;
		yield return new WaitForSeconds(0.15f);
		hpBlink = false;
		// Clearing GameBoard.pinkRobotDamaged here ends the damage signal, so one hit gives one
		// flash.
		GameBoard.pinkRobotDamaged = false;
	}

	public virtual IEnumerator hpGreen()
	{
		hpRend.color = colorC;
		// This leaves GameBoard.pinkRobotGreen set, so while that flag stays true, a new
		// one-second hold starts each time hpBlink2 clears.
		yield return new WaitForSeconds(1);
		hpBlink2 = false;
	}

	public virtual void Main()
	{
	}
}
