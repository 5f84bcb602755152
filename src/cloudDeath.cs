/*
 * Destroys its own GameObject half a second after Unity starts this component.
 */
using System;

using System.Collections;

[System.Serializable]
public class cloudDeath : UnityEngine.MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		yield return new UnityEngine.WaitForSeconds(0.5f);
		UnityEngine.Object.Destroy(this.gameObject);
	}

	public virtual void Main()
	{
	}
}
