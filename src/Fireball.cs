/*
 * Destroys the object when it first touches an Enemy-tagged collider, or after three seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Fireball : MonoBehaviour {

	public bool activate;

	// Use this for initialization
	public IEnumerator Start () {
	

		yield return new WaitForSeconds(3);

		Destroy(gameObject);

	}

	public virtual void OnTriggerEnter2D(Collider2D other)
	{
		if(other.tag == "Enemy" && activate == false)
		{
			// Set first so later triggers before destruction are ignored.
			activate = true;
			Destroy(gameObject);
		}

	}
	


}
