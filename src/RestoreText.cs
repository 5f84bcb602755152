/*
 * Caches its Text in Start, then on every frame shows either the success message or the retry
 * message, depending on UIScript.restoreSuccess.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class RestoreText : MonoBehaviour
{
	public Text missionText;

	public virtual void Start()
	{
		missionText = GetComponent<Text>();
	}

	public virtual void Update()
	{
		if (UIScript.restoreSuccess)
			missionText.text = "Purchase restored \nsuccessfully!";
		else
			missionText.text = "Purchase not restored. \nTry again later";
	}

	public virtual void Main()
	{
	}
}
