/*
 * Tints the eagle cop sprite and drives its Animator from GameBoard flags. Below 35 HP the color
 * pulses between colorA and colorB. The shoot and skill flags each play a 0.3 s animation state
 * before the Animator returns to state 0.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class EagleCopAnims : MonoBehaviour {
	
	public Animator anim;
	public SpriteRenderer eagleCopRend;
	public Color colorA = new Color(1,1,1,1);
	public Color colorB = new Color(1,0.5f,0.5f,1);
	public int speed = 2;

	public void Start() {
		anim = GetComponent<Animator>();
		eagleCopRend = GetComponent<SpriteRenderer>();
	}
	
	public void Update() {
		if(GameBoard.eagleCopHP >= 35) {
			eagleCopRend.color = colorA;
		}
		
		if(GameBoard.eagleCopHP < 35) {
			// PingPong of Time.time * speed bounces between 0 and 1; with speed 2 the tint goes
			// from colorA to colorB and back once per second.
			eagleCopRend.color = Color.Lerp( colorA, colorB, Mathf.PingPong(Time.time * speed, 1f));
		}
		
		if(GameBoard.eagleCopShootAnim)
			StartCoroutine(Shoot());
		
		// If both flags are set in the same frame, Skill starts second, so its state 2 is the one
		// shown.
		if(GameBoard.eagleCopSkillAnim)
			StartCoroutine(Skill());
		
	}
	
	public IEnumerator Shoot() {
		// Clearing the flag before the wait stops the next Update from starting this coroutine
		// again.
		GameBoard.eagleCopShootAnim = false;
		anim.SetInteger("eagleCopAnims", 1);
		yield return new WaitForSeconds(0.3f);
		anim.SetInteger("eagleCopAnims", 0);
	}
	
	public IEnumerator Skill() {
		GameBoard.eagleCopSkillAnim = false;
		anim.SetInteger("eagleCopAnims", 2);
		yield return new WaitForSeconds(0.3f);
		anim.SetInteger("eagleCopAnims", 0);
	}
}
