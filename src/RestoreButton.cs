/*
 * Deactivates its GameObject when the restore button flag is off or the coin doubler is owned;
 * once inactive, it cannot reactivate itself.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class RestoreButton : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (!UIScript.restorePurchaseButton || UIScript.coinDoublerOwned)
			gameObject.SetActive(false);
	}

	public virtual void Main()
	{
	}
}
