/*
 * In Awake, moves the anchored position down 30 units, but only if the screen matches one of four
 * exact width and height pairs; a screen one pixel off is left unchanged.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class RewardIpadBot : MonoBehaviour
{
	public virtual void Awake()
	{
		if (Screen.width == 455 && Screen.height == 607 || Screen.width == 1536 && Screen.height == 2048 || Screen.width == 768 && Screen.height == 1024 || Screen.width == 1600 && Screen.height == 2560)
		{
			var a = GetComponent<RectTransform>().anchoredPosition.y + -30;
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
