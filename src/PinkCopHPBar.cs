/*
 * Draws the pink cop's health bar as a sprite whose width, offset and colour change in steps with
 * the ratio of GameBoard.pinkCopHP to pinkCopMaxHP. Shared GameBoard flags trigger a short white
 * flash on damage and a one-second green hold. While either one runs, the band colours are not
 * applied.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PinkCopHPBar : MonoBehaviour
{

	public SpriteRenderer hpRend;
	public Color colorA = new Color(1, 0, 0, 1);
	public Color colorB = new Color(1, 1, 1, 1);
	public Color colorC = new Color(0, 1, 0, 1);
	public Color colorD = new Color(1, 1, 0, 1);
	public bool hpBlink;
	public bool hpBlink2;
	
	// Use this for initialization
	public virtual void Start ()
	{
		hpRend = GetComponent<SpriteRenderer>();
		hpRend.color = colorC;
		
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
	
		// The local hpBlink flags stop a new coroutine from starting on every frame while a
		// GameBoard flag stays true. pinkCopGreen is not cleared here, so the green hold restarts
		// if the flag is still true when it ends.
		if (GameBoard.pinkCopGreen && !hpBlink2) {
		
			StartCoroutine(hpGreen());
			hpBlink2 = true;
		}
		
		if (GameBoard.pinkCopDamaged && !hpBlink) {
		
			StartCoroutine(hpWhite());
			hpBlink = true;
		}
		
		if (GameBoard.pinkCopHP / GameBoard.pinkCopMaxHP == 1) {
		
			transform.localScale = new Vector2(0.98f, 0.7f);
			transform.localPosition = new Vector2(0, 0);
			if (!hpBlink && !hpBlink2) hpRend.color = colorC;
		}
		
		// Each band includes its lower bound and excludes its upper one. For example, a ratio of
		// 0.6 falls in the 0.55 band and gives width 0.6 at x -0.12 in green.
		if (!(GameBoard.pinkCopHP / GameBoard.pinkCopMaxHP < 0.85f) && !(GameBoard.pinkCopHP / GameBoard.pinkCopMaxHP >= 1)) {
		
			transform.localScale = new Vector2(0.85f, 0.7f);
			transform.localPosition = new Vector2(-0.05f, 0);
			if (!hpBlink && !hpBlink2) hpRend.color = colorC;
		}
		
		if (!(GameBoard.pinkCopHP / GameBoard.pinkCopMaxHP < 0.7f) && !(GameBoard.pinkCopHP / GameBoard.pinkCopMaxHP >= 0.85f)) {
		
			transform.localScale = new Vector2(0.7f, 0.7f);
			transform.localPosition = new Vector2(-0.1f, 0);
			if (!hpBlink && !hpBlink2) hpRend.color = colorC;
		}
		if (!(GameBoard.pinkCopHP / GameBoard.pinkCopMaxHP < 0.55f) && !(GameBoard.pinkCopHP / GameBoard.pinkCopMaxHP >= 0.7f)) {
		
			transform.localScale = new Vector2(0.6f, 0.7f);
			transform.localPosition = new Vector2(-0.12f, 0);
			if (!hpBlink && !hpBlink2) hpRend.color = colorC;
		}
		if (!(GameBoard.pinkCopHP / GameBoard.pinkCopMaxHP < 0.4f) && !(GameBoard.pinkCopHP / GameBoard.pinkCopMaxHP >= 0.55f)) {
		
			// The bar turns yellow in this band and red below 0.4.
			transform.localScale = new Vector2(0.45f, 0.7f);
			transform.localPosition = new Vector2(-0.17f, 0);
			if (!hpBlink && !hpBlink2) hpRend.color = colorD;
		}
		
		if (!(GameBoard.pinkCopHP / GameBoard.pinkCopMaxHP < 0.25f) && !(GameBoard.pinkCopHP / GameBoard.pinkCopMaxHP >= 0.4f)) {
		
			transform.localScale = new Vector2(0.25f, 0.7f);
			transform.localPosition = new Vector2(-0.25f, 0);
			if (!hpBlink && !hpBlink2) hpRend.color = colorA;
		}
		
		// Ratios above 1, below 0, or between 0 and 0.00001 match no band and keep the last scale
		// and position.
		if (!(GameBoard.pinkCopHP / GameBoard.pinkCopMaxHP < 0.00001f) && !(GameBoard.pinkCopHP / GameBoard.pinkCopMaxHP >= 0.25f)) {
		
			transform.localScale = new Vector2(0.1f, 0.7f);
			transform.localPosition = new Vector2(-0.31f, 0);
			if (!hpBlink && !hpBlink2) hpRend.color = colorA;
		}
		
		// A zero x scale hides the bar; the position stays at whatever the last band set.
		if (GameBoard.pinkCopHP == 0) transform.localScale = new Vector2(0, 1);
	}
	public virtual IEnumerator hpWhite ()
	{
		hpRend.color = colorB;
		yield return new WaitForSeconds(0.15f);
		hpBlink = false;
		GameBoard.pinkCopDamaged = false;
	}
	public virtual IEnumerator hpGreen ()
	{
		hpRend.color = colorC;
		yield return new WaitForSeconds(1);
		hpBlink2 = false;
	}
}
