/*
 * Sets a flame sprite's sorting order from its exact spawn height, with y 80, 180 or 280 giving
 * 28, 18 or 8. Destroys the object after 0.7 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Flame : MonoBehaviour {



	public GameObject damageEffect;
	public AudioClip playerHurt;

	public SpriteRenderer myRend;

	// Use this for initialization
	public virtual void Awake () {

		myRend = GetComponent<SpriteRenderer>();

		if (transform.position.y == 80)
			myRend.sortingOrder = 28;
		
		else if (transform.position.y == 180)
			myRend.sortingOrder = 18;
		
		else if (transform.position.y == 280)
			myRend.sortingOrder = 8;
	}

	public IEnumerator Start () {


		yield return new WaitForSeconds(.7f);
		Destroy(gameObject);


	}
	


}
