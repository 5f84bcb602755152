/*
 * Drives one character's Animator and tint from shared GameBoard state. The sprite stays white at
 * 35 HP or more and pulses toward pink below that. A shoot or skill flag starts a coroutine that
 * sets the animator integer to 1 or 2 and returns it to 0 after 0.3 seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
[System.Serializable]
public class BlondeCopAnims  : MonoBehaviour
{
	public Animator anim;
	public SpriteRenderer blondeCopRend;
public Color colorA = new Color(1, 1, 1, 1);
public Color colorB = new Color(1, 0.5f, 0.5f, 1);
	public int speed = 2;
public virtual void Start()
{
	anim = GetComponent<Animator>();
	blondeCopRend = GetComponent<SpriteRenderer>();
}

public virtual void Update()
{
	if (GameBoard.blondeCopHP >= 35)
	blondeCopRend.color = colorA;
	if (GameBoard.blondeCopHP <= 34)
	blondeCopRend.color = Color.Lerp(colorA, colorB, Mathf.PingPong(Time.time *speed, 1f));
	if (GameBoard.blondeCopShootAnim)
	StartCoroutine(Shoot());
	if (GameBoard.blondeCopSkillAnim)
	StartCoroutine(Skill());
}

public virtual IEnumerator Shoot() 
{
	// Clearing the flag first keeps the next frame's Update from starting this coroutine again.
	GameBoard.blondeCopShootAnim = false;
	anim.SetInteger("blondeCopAnims", 1);
	yield return new WaitForSeconds(0.3f);
	anim.SetInteger("blondeCopAnims", 0);
}

public virtual IEnumerator Skill()
{
	GameBoard.blondeCopSkillAnim = false;
	anim.SetInteger("blondeCopAnims", 2);
	yield return new WaitForSeconds(0.3f);
	anim.SetInteger("blondeCopAnims", 0);
}
}
