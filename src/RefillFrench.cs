using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Moves the element up 25 units once at start when French text is on. It is not reapplied if the
/// language changes later.
/// </summary>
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
			Vector2 by;
			GetComponent<RectTransform>().anchoredPosition = by = x;
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
