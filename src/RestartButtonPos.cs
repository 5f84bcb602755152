/*
 * Has only empty Start, Update and Main methods, so attaching it changes nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class RestartButtonPos : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
