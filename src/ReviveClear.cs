using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Removes the effect after 1.5 seconds.
/// </summary>
[Serializable]
public class ReviveClear : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		// The beam on slot 15 (y 40) is drawn above the others for its whole life.
		if (transform.position.y == 40)
			GetComponent<SpriteRenderer>().sortingOrder = 120;
		yield return new WaitForSeconds(1.5f);
		Destroy(gameObject);
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
