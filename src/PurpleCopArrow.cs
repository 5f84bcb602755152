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
			((Behaviour)GetComponent<Image>()).enabled = true;
		else
			((Behaviour)GetComponent<Image>()).enabled = false;
	}

	public virtual void Main()
	{
	}
}
