/*
 * Shows its Image only while UIScript.pinkRobotSelected is true, checking again on every frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class PinkRobotArrow : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (UIScript.pinkRobotSelected)
			GetComponent<Image>().enabled = true;
		else
			GetComponent<Image>().enabled = false;
	}

	public virtual void Main()
	{
	}
}
