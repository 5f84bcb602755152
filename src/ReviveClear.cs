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
		yield return new WaitForSeconds(1.5f);
		Destroy(gameObject);
		// This check runs after Destroy has been called and still takes effect this frame, since
		// Unity destroys the object at the end of the frame.
		if (transform.position.y == 40)
			((SpriteRenderer)GetComponent<SpriteRenderer>()).sortingOrder = 120;
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
