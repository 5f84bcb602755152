/*
 * Gives an explosion sprite a sorting order from its spawn height, then destroys it after 0.7
 * seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ExplosionClear : MonoBehaviour {

	public SpriteRenderer myRend;


	// Use this for initialization

	public virtual void Awake () {

		myRend = GetComponent<SpriteRenderer>();

		// Exact height match: 100, 200 or 300 give 26, 16 or 6; any other height keeps the
		// existing order.
		if (transform.position.y == 100)
			myRend.sortingOrder = 26;

		else if (transform.position.y == 200)
			myRend.sortingOrder = 16;

		else if (transform.position.y == 300)
			myRend.sortingOrder = 6;



	}

	public IEnumerator Start () {

		yield return new WaitForSeconds(.7f);
		Destroy(gameObject);


	}
	
	// Update is called once per frame
	public virtual void Update () {
	
		
		
	}


}
