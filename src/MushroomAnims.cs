/*
 * Animates a mushroom sprite from one-shot request flags that other code sets on this component.
 * Update polls the flags every frame, and each handler clears its own flag first, so one request
 * produces one animation. It also pulses a red tint while the parent GameCell's health is 14 or
 * less.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MushroomAnims : MonoBehaviour
{

	public Animator mushAnims;
	public SpriteRenderer mushRend;
	public GameCell gameCell;
	public bool mushShoot;
	public Color colorA = new Color(1, 1, 1, 1);
	public Color colorB = new Color(1, 0.5f, 0.5f, 1);
	public int speed = 2;
	public bool mushDamaged;
	public bool mushBomb;
	public bool mushCheer;
	public bool mushBombExplode;
	
	// Use this for initialization
	public virtual void Start ()
	{
		mushAnims = GetComponent<Animator>();
		mushRend = GetComponent<SpriteRenderer>();
		gameCell = (GetComponentInParent(typeof(GameCell))) as GameCell;
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		// Above 14 health the colour is not reset, so any tint left from an earlier frame stays.
		if( !(gameCell.health > 14) ) mushRend.color = Color.Lerp(colorA, colorB, Mathf.PingPong(Time.time * speed, 1));
		if( mushShoot ) StartCoroutine(Shoot());
		if( mushDamaged ) StartCoroutine(damageAnim());
		if( mushBomb ) Bomb();
		if( mushCheer ) Cheer();
		if( mushBombExplode ) BombExplode();
	}
	public virtual IEnumerator damageAnim ()
	{
		mushDamaged = false;
		// Five raises of 0.025 followed by five drops of 0.025 make a hop of 0.125 that ends at
		// the starting height. WaitForSeconds resumes no earlier than the next frame, so each step
		// appears on a separate frame.
		transform.localPosition += (Vector3)new Vector2(0, 0.025f);
		yield return new WaitForSeconds(0.002f);
		transform.localPosition += (Vector3)new Vector2(0, 0.025f);
		yield return new WaitForSeconds(0.002f);
		transform.localPosition += (Vector3)new Vector2(0, 0.025f);
		yield return new WaitForSeconds(0.002f);
		transform.localPosition += (Vector3)new Vector2(0, 0.025f);
		yield return new WaitForSeconds(0.002f);
		transform.localPosition += (Vector3)new Vector2(0, 0.025f);
		yield return new WaitForSeconds(0.002f);
		transform.localPosition -= (Vector3)new Vector2(0, 0.025f);
		yield return new WaitForSeconds(0.002f);
		transform.localPosition -= (Vector3)new Vector2(0, 0.025f);
		yield return new WaitForSeconds(0.002f);
		transform.localPosition -= (Vector3)new Vector2(0, 0.025f);
		yield return new WaitForSeconds(0.002f);
		transform.localPosition -= (Vector3)new Vector2(0, 0.025f);
		yield return new WaitForSeconds(0.002f);
		transform.localPosition -= (Vector3)new Vector2(0, 0.025f);
	}
	public virtual IEnumerator Shoot ()
	{
		mushShoot = false;
		// State 1 is held for 0.1 seconds and then set back to 0; Bomb and Cheer set 2 and 3 and
		// leave them in place.
		mushAnims.SetInteger("MushroomAnims", 1);
		yield return new WaitForSeconds(0.1f);
		mushAnims.SetInteger("MushroomAnims", 0);
		
	}
	public virtual void Bomb ()
	{
		mushBomb = false;
		mushAnims.SetInteger("MushroomAnims", 2);
	}
	public virtual void Cheer ()
	{
		mushCheer = false;
		mushAnims.SetInteger("MushroomAnims", 3);
	}
	public virtual void BombExplode ()
	{
		mushBombExplode = false;
		// Uses the same state 1 as Shoot but without the timed reset to 0.
		mushAnims.SetInteger("MushroomAnims", 1);
	}
}
