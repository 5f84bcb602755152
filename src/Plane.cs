/*
 * Moves the object along its local up axis at 800 units per second and destroys it 1.5 seconds
 * after Start.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Plane : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(1.5f);
		Destroy(gameObject);
	}

	public virtual void Update()
	{
		transform.Translate(Vector2.up * Time.deltaTime * 800);
	}

	public virtual void Main()
	{
	}
}
