/*
 * Destroys this object 0.3 s after it starts, using a coroutine Start.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FastDeath : MonoBehaviour {

	public IEnumerator Start()	{
		yield return new WaitForSeconds(0.3f);
		Destroy(gameObject);
	}
}
