/*
 * Shows the eagle cop's health as a sprite bar whose width, offset and color come each frame from
 * GameBoard's eagle cop HP over max HP, in seven bands from full to under a quarter.
 * GameBoard.eagleCopDamaged starts a 0.15 s white flash and GameBoard.eagleCopGreen starts a 1 s
 * green hold. The hpBlink and hpBlink2 flags stop band tinting while either one runs, and the
 * white flash resets eagleCopDamaged when done.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class EagleCopHPBar : MonoBehaviour {
	public SpriteRenderer hpRend;
	public Color colorA = new Color(1,0,0,1);
	public Color colorB = new Color(1,1,1,1);
	public Color colorC = new Color(0,1,0,1);
	public Color colorD = new Color(1,1,0,1);
	public bool hpBlink;
	public bool hpBlink2;

	public void Start() {
		hpRend = GetComponent<SpriteRenderer>();
		hpRend.color = colorC;
	}
	
	public void Update() {
		// eagleCopGreen is not reset here, so while it stays true the green hold restarts each
		// time hpBlink2 clears.
		if(GameBoard.eagleCopGreen && hpBlink2 == false) {
		StartCoroutine(hpGreen());
		hpBlink2 = true;
		}
		if(GameBoard.eagleCopDamaged && hpBlink == false) {
		// The coroutine turns the bar white before StartCoroutine returns, and hpBlink then keeps
		// the same hit from starting more flashes.
		StartCoroutine(hpWhite());
		hpBlink = true;
		}
	
		// Full health uses scale 0.98 at offset 0, and each lower band narrows the bar and moves
		// it left; for example a ratio of 0.3 gives scale 0.25, offset -0.25 and red. A ratio
		// matching no band keeps the last values.
		if(GameBoard.eagleCopHP/GameBoard.eagleCopMaxHP == 1) {
			transform.localScale = new Vector2(0.98f, 0.7f);
			transform.localPosition = new Vector2(0f, 0f);
			if(hpBlink == false && hpBlink2 == false) {
			hpRend.color = colorC; }
		}
		if(GameBoard.eagleCopHP/GameBoard.eagleCopMaxHP >= 0.85f && GameBoard.eagleCopHP/GameBoard.eagleCopMaxHP < 1.0f) {
			transform.localScale = new Vector2(0.85f, 0.7f);
			transform.localPosition = new Vector2(-0.05f, 0f);
			if(hpBlink == false && hpBlink2 == false) {
			hpRend.color = colorC; }
		}
		if(GameBoard.eagleCopHP/GameBoard.eagleCopMaxHP >= 0.70f && GameBoard.eagleCopHP/GameBoard.eagleCopMaxHP < 0.85f) {
			transform.localScale = new Vector2(0.7f, 0.7f);
			transform.localPosition = new Vector2(-0.1f, 0f);
			if(hpBlink == false && hpBlink2 == false) {
			hpRend.color = colorC; }
		}
		if(GameBoard.eagleCopHP/GameBoard.eagleCopMaxHP >= 0.55f && GameBoard.eagleCopHP/GameBoard.eagleCopMaxHP < 0.70f) {
			transform.localScale = new Vector2(0.6f, 0.7f);
			transform.localPosition = new Vector2(-0.12f, 0f);
			if(hpBlink == false && hpBlink2 == false) {
			hpRend.color = colorC; }
		}
		if(GameBoard.eagleCopHP/GameBoard.eagleCopMaxHP >= 0.4f && GameBoard.eagleCopHP/GameBoard.eagleCopMaxHP < 0.55f) {
			transform.localScale = new Vector2(0.45f, 0.7f);
			transform.localPosition = new Vector2(-0.17f, 0f);
			if(hpBlink == false && hpBlink2 == false) {
			hpRend.color = colorD; }
		}
		if(GameBoard.eagleCopHP/GameBoard.eagleCopMaxHP >= 0.25f && GameBoard.eagleCopHP/GameBoard.eagleCopMaxHP < 0.4f) {
			transform.localScale = new Vector2(0.25f, 0.7f);
			transform.localPosition = new Vector2(-0.25f, 0f);
			if(hpBlink == false && hpBlink2 == false) {
				hpRend.color = colorA; }
		}
		// The 0.00001 floor excludes zero HP, which the check below handles; that check runs last
		// and sets the width to 0.
		if(GameBoard.eagleCopHP/GameBoard.eagleCopMaxHP >= 0.00001f && GameBoard.eagleCopHP/GameBoard.eagleCopMaxHP < 0.25f) {
			transform.localScale = new Vector2(0.1f, 0.7f);
			transform.localPosition = new Vector2(-0.31f, 0f);
			if(hpBlink == false && hpBlink2 == false) {
				hpRend.color = colorA; }
		}
		if(GameBoard.eagleCopHP == 0) {
		transform.localScale = new Vector2(0, 1); }
	}
	
	/// <summary>
	/// After 0.15 s this re-allows band tinting and clears GameBoard's damaged flag, so a later hit
	/// can flash.
	/// </summary>
	public IEnumerator hpWhite() {
		hpRend.color = colorB;
		yield return new WaitForSeconds(0.15f);
		hpBlink = false;
		GameBoard.eagleCopDamaged = false;
	}
	
	/// <summary>
	/// Keeps the bar green for 1 s while band tinting is held off.
	/// </summary>
	public IEnumerator hpGreen() {
		hpRend.color = colorC;
		yield return new WaitForSeconds(1.0f);
		hpBlink2 = false;
	}
	
}
