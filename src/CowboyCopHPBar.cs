/*
 * Draws the cowboy cop's health bar. Every frame it scales and shifts this sprite into one of
 * seven width bands, chosen from GameBoard's current HP over maximum HP, and tints it green,
 * yellow or red by band. Two GameBoard flags start short color flashes through coroutines. While a
 * flash runs, its hpBlink or hpBlink2 flag blocks the band tint so the flash color stays visible,
 * and the damage flash clears GameBoard.cowboyCopDamaged when it ends.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CowboyCopHPBar : MonoBehaviour {
	public SpriteRenderer hpRend;
	/// <summary>
	/// colorA (red) tints the two lowest bands, colorB (white) is the damage flash, colorC (green)
	/// tints the upper bands and the green flash, and colorD (yellow) tints the 0.4 to 0.55 band.
	/// </summary>
	public Color colorA = new Color(1,0,0,1);
	public Color colorB = new Color(1,1,1,1);
	public Color colorC = new Color(0,1,0,1);
	public Color colorD = new Color(1,1,0,1);
	/// <summary>
	/// hpBlink is true while the white damage flash runs; hpBlink2 is true while the green flash
	/// runs.
	/// </summary>
	public bool hpBlink;
	public bool hpBlink2;
	public void Start() {
		hpRend = GetComponent<SpriteRenderer>();
		hpRend.color = colorC;
	}
	public void Update() {
		// GameBoard.cowboyCopGreen is not cleared here, so while it stays true a new green flash
		// starts as soon as the previous one clears hpBlink2, about once a second.
		if(GameBoard.cowboyCopGreen && hpBlink2 == false) {
		StartCoroutine(hpGreen());
		hpBlink2 = true;
		}
		if(GameBoard.cowboyCopDamaged && hpBlink == false) {
		// StartCoroutine runs hpcowboy up to its first wait at once, so the bar turns white this
		// frame; setting the flag afterwards keeps later frames from starting a second flash for
		// the same hit.
		StartCoroutine(hpcowboy());
		hpBlink = true;
		}
	
		// Each band sets an x scale and a leftward x offset so the bar shrinks toward its left
		// end; for example a ratio of 0.6 falls in the 0.55 to 0.70 band, giving scale 0.6, offset
		// -0.12 and green. A ratio matching no band leaves the transform as an earlier frame set
		// it.
		if(GameBoard.cowboyCopHP/GameBoard.cowboyCopMaxHP == 1) {
			transform.localScale = new Vector2(0.98f, 0.7f);
			transform.localPosition = new Vector2(0f, 0f);
			if(hpBlink == false && hpBlink2 == false) {
			hpRend.color = colorC; }
		}
		if(GameBoard.cowboyCopHP/GameBoard.cowboyCopMaxHP >= 0.85f && GameBoard.cowboyCopHP/GameBoard.cowboyCopMaxHP < 1.0f) {
			transform.localScale = new Vector2(0.85f, 0.7f);
			transform.localPosition = new Vector2(-0.05f, 0f);
			if(hpBlink == false && hpBlink2 == false) {
			hpRend.color = colorC; }
		}
		if(GameBoard.cowboyCopHP/GameBoard.cowboyCopMaxHP >= 0.70f && GameBoard.cowboyCopHP/GameBoard.cowboyCopMaxHP < 0.85f) {
			transform.localScale = new Vector2(0.7f, 0.7f);
			transform.localPosition = new Vector2(-0.1f, 0f);
			if(hpBlink == false && hpBlink2 == false) {
			hpRend.color = colorC; }
		}
		if(GameBoard.cowboyCopHP/GameBoard.cowboyCopMaxHP >= 0.55f && GameBoard.cowboyCopHP/GameBoard.cowboyCopMaxHP < 0.70f) {
			transform.localScale = new Vector2(0.6f, 0.7f);
			transform.localPosition = new Vector2(-0.12f, 0f);
			if(hpBlink == false && hpBlink2 == false) {
			hpRend.color = colorC; }
		}
		if(GameBoard.cowboyCopHP/GameBoard.cowboyCopMaxHP >= 0.4f && GameBoard.cowboyCopHP/GameBoard.cowboyCopMaxHP < 0.55f) {
			transform.localScale = new Vector2(0.45f, 0.7f);
			transform.localPosition = new Vector2(-0.17f, 0f);
			if(hpBlink == false && hpBlink2 == false) {
			hpRend.color = colorD; }
		}
		if(GameBoard.cowboyCopHP/GameBoard.cowboyCopMaxHP >= 0.25f && GameBoard.cowboyCopHP/GameBoard.cowboyCopMaxHP < 0.4f) {
			transform.localScale = new Vector2(0.25f, 0.7f);
			transform.localPosition = new Vector2(-0.25f, 0f);
			if(hpBlink == false && hpBlink2 == false) {
				hpRend.color = colorA; }
		}
		// The 0.00001 lower bound keeps a zero ratio out of this band, leaving exactly zero HP to
		// the check below.
		if(GameBoard.cowboyCopHP/GameBoard.cowboyCopMaxHP >= 0.00001f && GameBoard.cowboyCopHP/GameBoard.cowboyCopMaxHP < 0.25f) {
			transform.localScale = new Vector2(0.1f, 0.7f);
			transform.localPosition = new Vector2(-0.31f, 0f);
			if(hpBlink == false && hpBlink2 == false) {
				hpRend.color = colorA; }
		}
		// This check runs last, so at zero HP the bar's width is set to 0 and it disappears.
		if(GameBoard.cowboyCopHP == 0) {
		transform.localScale = new Vector2(0, 1); }
	}
	
	/// <summary>
	/// The bar stays white for 0.15 s. Ending the flash re-enables band tinting and resets
	/// GameBoard's damaged flag, so the next hit can flash again.
	/// </summary>
	public IEnumerator hpcowboy() {
		hpRend.color = colorB;
		yield return new WaitForSeconds(0.15f);
		hpBlink = false;
		GameBoard.cowboyCopDamaged = false;
	}
	
	/// <summary>
	/// The bar holds green for 1 s, and band tinting is suppressed for that time.
	/// </summary>
	public IEnumerator hpGreen() {
		hpRend.color = colorC;
		yield return new WaitForSeconds(1.0f);
		hpBlink2 = false;
	}
	
}
