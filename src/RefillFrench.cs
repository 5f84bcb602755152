/*
 * If UIScript.frenchMode is set when Start runs, raises the anchored position by 25 units once;
 * later changes to the mode have no effect.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class RefillFrench : MonoBehaviour
{
	public virtual void Start()
	{
		if (UIScript.frenchMode)
		{
			var a = GetComponent<RectTransform>().anchoredPosition.y + 25;
			var x = GetComponent<RectTransform>().anchoredPosition;
			x.y = a;
			GetComponent<RectTransform>().anchoredPosition = x;
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
