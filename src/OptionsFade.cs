/*
 * Fades an Image in to alpha 0.7 while UIScript.optionsFade is set, and back out to zero once it
 * is cleared, moving a fixed step on each frame.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class OptionsFade : MonoBehaviour
{
	public float alpha;

	public virtual void Update()
	{
		if (UIScript.optionsFade)
		{
			GetComponent<Image>().enabled = true;
			// A step of 0.05 per frame takes 14 frames to go from 0 to 0.7, so the fade speed
			// depends on frame rate.
			alpha = Mathf.MoveTowards(alpha, 0.7f, 0.05f);
			var a = alpha;
			var x = GetComponent<Image>().color;
			x.a = a;
			GetComponent<Image>().color = x;
		}
		else if (!UIScript.optionsFade)
		{
			// The image stays on until the fade out reaches zero.
			alpha = Mathf.MoveTowards(alpha, 0, 0.05f);
			var y = alpha;
			var z = GetComponent<Image>().color;
			z.a = y;
			GetComponent<Image>().color = z;
			GetComponent<Image>().enabled = alpha > 0;
		}
	}

	public virtual void Main()
	{
	}
}
