/*
 * Drives the pink cop sprite from shared GameBoard flags. It shows a red pulse when pinkCopHP is
 * 34 or less, plain colour at 35 or more, and timed shoot and skill animator states.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PinkCopAnims : MonoBehaviour
{

	public Animator anim;
	public SpriteRenderer pinkCopRend;
	public Color colorA = new Color(1, 1, 1, 1);
	public Color colorB = new Color(1, 0.5f, 0.5f, 1);
	public int speed = 2;
	
	// Use this for initialization
	public virtual void Start ()
	{
		anim = GetComponent<Animator>();
		pinkCopRend = GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		if( !(GameBoard.pinkCopHP < 35) ) pinkCopRend.color = colorA;
		if( !(GameBoard.pinkCopHP > 34) ) pinkCopRend.color = Color.Lerp(colorA, colorB, Mathf.PingPong(Time.time * speed, 1));
		// Each coroutine clears its GameBoard flag before waiting, so one request starts one
		// animation; states 1 and 2 go back to 0 after 0.3 seconds.
		if( GameBoard.pinkCopShootAnim ) StartCoroutine(Shoot());
		if( GameBoard.pinkCopSkillAnim ) StartCoroutine(Skill());
	}
	public virtual IEnumerator Shoot ()
	{
		GameBoard.pinkCopShootAnim = false;
		anim.SetInteger("pinkCopAnims", 1);
		yield return new WaitForSeconds(0.3f);
		anim.SetInteger("pinkCopAnims", 0);
		
	}
	public virtual IEnumerator Skill ()
	{
		GameBoard.pinkCopSkillAnim = false;
		anim.SetInteger("pinkCopAnims", 2);
		yield return new WaitForSeconds(0.3f);
		anim.SetInteger("pinkCopAnims", 0);
	}
}
