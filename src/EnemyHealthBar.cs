/*
 * Sizes a health bar sprite from the health ratio of the GameCell above it and tints it by
 * hpDamaged. Awake and Start both read the GameCell and its maxEnemyHealth, Start again after a
 * 0.05 second delay. Update maps the ratio to one of several fixed width and offset bands each
 * frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class EnemyHealthBar : MonoBehaviour {

	public GameCell health;
	public float maxHealth;
	public SpriteRenderer hpRend;

	public Color colorA = new Color(1, 0, 0, 1);
	public Color colorB = new Color(1, 1, 1, 1);

	public bool hpDamaged;

	// Use this for initialization

	public virtual void Awake () {

		health = (GameCell) GetComponentInParent(typeof(GameCell));
		maxHealth = health.maxEnemyHealth;
	

	}

	public IEnumerator Start () {

		// Set before the yield, so it is ready when Update first runs.
		hpRend = GetComponent<SpriteRenderer>();

		yield return new WaitForSeconds(.05f);

		health = (GameCell) GetComponentInParent(typeof(GameCell));
		maxHealth = health.maxEnemyHealth;

	}
	
	// Update is called once per frame
	public virtual void Update () {
	
		if(!hpDamaged)
			hpRend.color = colorA;
		if(hpDamaged == true)
			hpRend.color = colorB;
		

		// Example: health 60 of 100 gives 0.6, which falls in the 0.55 to 0.7 band, so width 0.6
		// at x -0.12. A ratio above 1, or between 0 and 0.01, matches no band and keeps the last
		// size.
		if(health.health/maxHealth == 1){
			
			transform.localScale = new Vector2(.98f, .7f);
			transform.localPosition = new Vector2(0, 0);
			
		}
		
		if(health.health/maxHealth >= .85f && health.health/maxHealth < 1){
			
			transform.localScale = new Vector2(.85f, .7f);
			transform.localPosition = new Vector2(-.05f, 0);
			
		}
		
		if(health.health/maxHealth >= .7f && health.health/maxHealth < .85f){
			
			transform.localScale = new Vector2(.7f, .7f);
			transform.localPosition = new Vector2(-.1f, 0);
			
		}
		
		if(health.health/maxHealth >= .55f && health.health/maxHealth < .7f){
			
			transform.localScale = new Vector2(.6f, .7f);
			transform.localPosition = new Vector2(-.12f, 0);
			
		}
		
		if(health.health/maxHealth >= .4f && health.health/maxHealth < .55f){
			
			transform.localScale = new Vector2(.45f, .7f);
			transform.localPosition = new Vector2(-.17f, 0);
			
		}
		
		if(health.health/maxHealth >= .25f && health.health/maxHealth < .4f){
			
			transform.localScale = new Vector2(.25f, .7f);
			transform.localPosition = new Vector2(-.25f, 0);
			
		}

		if(health.health/maxHealth >= .01f && health.health/maxHealth < .25f){
			
			transform.localScale = new Vector2(.1f, .7f);
			transform.localPosition = new Vector2(-.31f, 0);
			
		}

		
		// Zero health collapses the width to 0.
		if(health.health ==0){
			
			
			transform.localScale = new Vector2(0, 1);
			
		}
		

	
	}





}
