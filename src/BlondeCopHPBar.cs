/*
 * Draws the blonde cop's health bar by polling shared GameBoard statics every frame. Update maps
 * the HP-to-max ratio to one of seven bands. Each band narrows the sprite's x scale and shifts it
 * left. Each band also tints it green, yellow or red. The damage and green flags each start a
 * short coroutine that holds a flash colour. The hpBlink and hpBlink2 fields stop a flash from
 * restarting and hold back the band tint until it ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class BlondeCopHPBar : MonoBehaviour
{
	public SpriteRenderer hpRend;
	public Color colorA= new Color(1, 0, 0, 1);
	public Color colorB= new Color(1, 1, 1, 1);
	public Color colorC= new Color(0, 1, 0, 1);
	public Color colorD= new Color(1, 1, 0, 1);
	/// <summary>
	/// Set while the white damage flash runs; blocks a second flash and the band colour.
	/// </summary>
	public bool hpBlink;
	/// <summary>
	/// Set while the green flash runs, with the same role as hpBlink.
	/// </summary>
	public bool hpBlink2;

	public virtual void  Start (){
		hpRend = GetComponent<SpriteRenderer>();
		hpRend.color = colorC;
	}

	public virtual void  Update (){
		if (GameBoard.blondeCopGreen && hpBlink2 == false ){
			StartCoroutine(hpGreen ());
			hpBlink2 = true;
		}
		if (GameBoard.blondeCopDamaged && hpBlink == false ){
			StartCoroutine(hpWhite ());
			hpBlink = true;
		}
		// Bands use half-open ranges, so at most one matches. Example: 30 of 100 HP gives 0.3, the
		// 0.25 to 0.4 band, x scale 0.25, x offset -0.25 and colorA.
		if (GameBoard.blondeCopHP / GameBoard.blondeCopMaxHP == 1.0f){
			transform.localScale = new Vector2(0.98f, 0.7f);
			transform.localPosition = new Vector2(0f, 0f);
			if (!hpBlink && !hpBlink2)
				hpRend.color = colorC;
		}
		if (GameBoard.blondeCopHP / GameBoard.blondeCopMaxHP >=  0.85f && GameBoard.blondeCopHP / GameBoard.blondeCopMaxHP <  1.00f){
			transform.localScale = new Vector2(0.85f, 0.7f);
			transform.localPosition = new Vector2(-0.05f, 0f);
			if (!hpBlink && !hpBlink2)
				hpRend.color = colorC;
		}
		if (GameBoard.blondeCopHP / GameBoard.blondeCopMaxHP >=  0.7f && GameBoard.blondeCopHP / GameBoard.blondeCopMaxHP <  0.85f){
			transform.localScale = new Vector2(0.7f, 0.7f);
			transform.localPosition = new Vector2(-0.1f, 0f);
			if (!hpBlink && !hpBlink2)
				hpRend.color = colorC;
		}
		if (GameBoard.blondeCopHP / GameBoard.blondeCopMaxHP >=  0.55f && GameBoard.blondeCopHP / GameBoard.blondeCopMaxHP <  0.7f){
			transform.localScale = new Vector2(0.6f, 0.7f);
			transform.localPosition = new Vector2(-0.12f, 0f);
			if (!hpBlink && !hpBlink2)
				hpRend.color = colorC;
		}
		if (GameBoard.blondeCopHP / GameBoard.blondeCopMaxHP >=  0.4f && GameBoard.blondeCopHP / GameBoard.blondeCopMaxHP <  0.55f){
			transform.localScale = new Vector2(0.45f, 0.7f);
			transform.localPosition = new Vector2(-0.17f, 0f);
			if (!hpBlink && !hpBlink2)
				hpRend.color = colorD;
		}
		if (GameBoard.blondeCopHP / GameBoard.blondeCopMaxHP >=  0.25f && GameBoard.blondeCopHP / GameBoard.blondeCopMaxHP <  0.4f){
			transform.localScale = new Vector2(0.25f, 0.7f);
			transform.localPosition = new Vector2(-0.25f, 0f);
			if (!hpBlink && !hpBlink2)
				hpRend.color = colorA;
		}
		if (GameBoard.blondeCopHP / GameBoard.blondeCopMaxHP >=  0.00001f && GameBoard.blondeCopHP / GameBoard.blondeCopMaxHP <  0.25f){
			transform.localScale = new Vector2(0.1f, 0.7f);
			transform.localPosition = new Vector2(-0.31f, 0f);
			if (!hpBlink && !hpBlink2)
				hpRend.color = colorA;
		}
		// A ratio of zero matches no band above, so this collapses the width to hide the bar.
		if (GameBoard.blondeCopHP == 0)
			transform.localScale = new Vector2(0f, 1f);
	}

	public virtual IEnumerator  hpWhite (){
		hpRend.color = colorB;
		yield return new WaitForSeconds(0.15f);
		hpBlink = false;
		// Clearing the shared flag lets the next hit start a new flash.
		GameBoard.blondeCopDamaged = false;
	}

	public virtual IEnumerator  hpGreen (){
		hpRend.color = colorC;
		yield return new WaitForSeconds(1f);
		// GameBoard.blondeCopGreen is not reset here, so the flash starts again if that flag is
		// still set.
		hpBlink2 = false;
	}

}
