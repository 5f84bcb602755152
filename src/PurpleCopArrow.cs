/*
 * Shows its Image only while UIScript.purpleCopSelected is true, checking again on every frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class PurpleCopArrow : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (UIScript.purpleCopSelected)
			GetComponent<Image>().enabled = true;
		else
			GetComponent<Image>().enabled = false;
	}

	public virtual void Main()
	{
	}
}
