/*
 * Picks a sprite sorting order from the exact spawn height: 28 at y 60, 18 at y 160 and 8 at y
 * 260. Any other height keeps the existing order. The object is destroyed one second after Start.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Quake : MonoBehaviour
{
	public SpriteRenderer myRend;

	public virtual void Awake()
	{
		myRend = GetComponent<SpriteRenderer>();
		if (transform.position.y == 60)
			myRend.sortingOrder = 28;
		else if (transform.position.y == 160)
			myRend.sortingOrder = 18;
		else if (transform.position.y == 260)
			myRend.sortingOrder = 8;
	}

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(1);
		Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
