/*
 * Tints its Text newGrey when GameBoard.totalHearts is zero and white otherwise; newGrey gets its
 * value only through serialization.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class ReviveText : MonoBehaviour
{
	public Text skillInfoText;
	public Color newGrey;

	public virtual void Start()
	{
		skillInfoText = GetComponent<Text>();
	}

	public virtual void Update()
	{
		if (GameBoard.totalHearts == 0)
			skillInfoText.color = newGrey;
		else
			skillInfoText.color = Color.white;
	}

	public virtual void Main()
	{
	}
}
