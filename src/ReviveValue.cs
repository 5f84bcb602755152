/*
 * Shows GameBoard.totalHearts as text on every frame, greyed with newGrey at zero.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class ReviveValue : MonoBehaviour
{
	public Text skillInfoText;
	public Color newGrey;

	public virtual void Start()
	{
		skillInfoText = GetComponent<Text>();
	}

	public virtual void Update()
	{
		// Adding an empty string turns the number into its text, so 3 becomes "3".
		skillInfoText.text = RuntimeServices.op_Addition(GameBoard.totalHearts, string.Empty);
		if (GameBoard.totalHearts == 0)
			skillInfoText.color = newGrey;
		else
			skillInfoText.color = Color.white;
	}

	public virtual void Main()
	{
	}
}
