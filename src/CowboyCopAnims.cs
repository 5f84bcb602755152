/*
 * Drives the cowboy cop sprite from GameBoard state: it is plain white at 35 HP or more, pulses
 * red below that, and plays short shoot or skill animations when GameBoard raises their one-shot
 * flags.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

[Serializable]
public class CowboyCopAnims : MonoBehaviour
{
	public Animator anim;
	public SpriteRenderer cowboyCopRend;
	public Color colorA;
	public Color colorB;
	public int speed;
	
	public CowboyCopAnims() {
		colorA = new Color(1, 1, 1, 1);
		colorB = new Color(1, 0.5f, 0.5f, 1);
		speed = 2;
	}
	
	public virtual void  Start (){
		anim = GetComponent<Animator>();
		cowboyCopRend = GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		if (GameBoard.cowboyCopHP >= 35)
			cowboyCopRend.color = colorA;
		
		// PingPong(Time.time*2, 1) runs from 0 to 1 and back each second, so the tint swings
		// between white and pale red once per second.
		if (GameBoard.cowboyCopHP <= 34) {
			//Flashing lights for cop renderer
			cowboyCopRend.color = Color.Lerp(colorA, colorB, Mathf.PingPong(Time.time*speed, 1));
		}
		
		if (GameBoard.cowboyCopShootAnim)
			StartCoroutine(Shoot());
		
		if (GameBoard.cowboyCopSkillAnim)
			StartCoroutine(Skill());
	}
	
	public virtual System.Collections.IEnumerator  Shoot (){
		// The flag is cleared first so that Update does not start another copy on the next frame;
		// the Animator parameter goes back to 0 after 0.3 seconds.
		GameBoard.cowboyCopShootAnim = false;
		anim.SetInteger("CowboyCopAnims", 1);
		yield return new WaitForSeconds(0.3f);
		anim.SetInteger("CowboyCopAnims", 0);
	}
	
	public virtual System.Collections.IEnumerator  Skill (){
		GameBoard.cowboyCopSkillAnim = false;
		anim.SetInteger("CowboyCopAnims", 2);
		yield return new WaitForSeconds(0.3f);
		anim.SetInteger("CowboyCopAnims", 0);
	}
	
	public virtual void Main() {}
}
