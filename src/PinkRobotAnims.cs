/*
 * Drives the pink robot's sprite from shared GameBoard state. At low HP it pulses toward a reddish
 * tint. One-shot shoot and skill flags play Animator values 1 and 2 for 0.3 seconds, then return
 * it to 0.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class PinkRobotAnims : MonoBehaviour
{
	public Animator anim;
	public SpriteRenderer pinkRobotRend;
	public Color colorA;
	public Color colorB;
	public int speed;

	public PinkRobotAnims()
	{
		colorA = new Color(1, 1, 1, 1);
		colorB = new Color(1, 0.5f, 0.5f, 1);
		speed = 2;
	}

	public virtual void Start()
	{
		anim = GetComponent<Animator>();
		pinkRobotRend = GetComponent<SpriteRenderer>();
	}

	public virtual void Update()
	{
		if (!(GameBoard.pinkRobotHP < 35))
			pinkRobotRend.color = colorA;
		// At 34 HP or less the tint swings between colorA and colorB. With speed 2, PingPong
		// completes one full swing from 0 to 1 and back each second.
		if (!(GameBoard.pinkRobotHP > 34))
			pinkRobotRend.color = Color.Lerp(colorA, colorB, Mathf.PingPong(Time.time * speed, 1f));
		if (GameBoard.pinkRobotShootAnim)
			StartCoroutine(Shoot());
		if (GameBoard.pinkRobotSkillAnim)
			StartCoroutine(Skill());
	}

	public virtual IEnumerator Shoot()
	{
		// The flag is cleared before the wait, so the next Update does not start another Shoot
		// coroutine on each frame of the animation.
		GameBoard.pinkRobotShootAnim = false;
		anim.SetInteger("pinkRobotAnims", 1);
		yield return new WaitForSeconds(0.3f);
		anim.SetInteger("pinkRobotAnims", 0);
	}

	public virtual IEnumerator Skill()
	{
		GameBoard.pinkRobotSkillAnim = false;
		anim.SetInteger("pinkRobotAnims", 2);
		yield return new WaitForSeconds(0.3f);
		anim.SetInteger("pinkRobotAnims", 0);
	}

	public virtual void Main()
	{
	}
}
