/*
 * Shows its Image only while UIScript.pinkCopSelected is true, checking again on every frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class PinkCopArrow : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (UIScript.pinkCopSelected)
			GetComponent<Image>().enabled = true;
		else
			GetComponent<Image>().enabled = false;
	}

	public virtual void Main()
	{
	}
}
