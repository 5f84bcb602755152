/*
 * Lights a notification badge when the player can afford something: either a character not yet
 * owned whose gold price has been reached, or the next HP, ATK or SKL upgrade of whichever
 * character UIScript marks as selected, while that upgrade is still under the character's level
 * cap. Each frame, Update reads shared statics from GameBoard, CharacterList and UIScript and
 * stores the answer in on. The Image is switched from on at the start of the next Update, so the
 * decision always reaches the screen one frame later.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Must sit on a GameObject that has an Image component, which Update fetches with GetComponent on
/// every frame.
/// </summary>
[Serializable]
public class Notification : MonoBehaviour
{
	/// <summary>
	/// Public, so it is serialized, but any starting value is shown for one frame only, because
	/// every path through Update reassigns it.
	/// </summary>
	public bool on;

	/// <summary>
	/// Empty; all the work happens in Update.
	/// </summary>
	public virtual void Start()
	{
	}

	/// <summary>
	/// Applies the previous frame's decision to the Image before recomputing it, so the badge
	/// trails the gold total by one frame.
	/// </summary>
	public virtual void Update()
	{
		// A false on disables only the Image component, so the badge is hidden while this script
		// keeps running its Update.
		if (on)
			GetComponent<Image>().enabled = true;
		else
			GetComponent<Image>().enabled = false;
		// The first test turns the badge on for any unowned character whose fixed price is met,
		// whatever is selected; for example, 1200 gold with purpleCopOwned false passes the 1000
		// check. The else-if chain below checks only the selected character's upgrades, which cost
		// level*50+50 for HP, level*40+40 for ATK and level*75+75 for SKL. Each is allowed only
		// while the level is at or below a per-character cap of 3 to 8. Example: blue HP level 2
		// costs 150, so 160 gold lights the badge. Every branch only sets true, so branch order
		// never changes the result.
		if (
			GameBoard.totalGold >= 1500 && !CharacterList.blackCopOwned || GameBoard.totalGold >= 1000 && !CharacterList.purpleCopOwned || GameBoard.totalGold >= 2500 && !CharacterList.robotOwned || GameBoard.totalGold >= 3500 && !CharacterList.blondeCopOwned || GameBoard.totalGold >= 5000 && !CharacterList.eagleCopOwned || GameBoard.totalGold >= 6500 && !CharacterList.pinkRobotOwned || GameBoard.totalGold >= 9000 && !CharacterList.cowboyCopOwned || GameBoard.totalGold >= 12000 && !CharacterList.whiteCopOwned
		)
			on = true;
		else if (UIScript.blueCopSelected && GameBoard.totalGold >= CharacterList.blueCopHPUpgrade * 50 + 50 && CharacterList.blueCopHPUpgrade <= 4)
			on = true;
		else if (UIScript.blueCopSelected && GameBoard.totalGold >= CharacterList.blueCopATKUpgrade * 40 + 40 && CharacterList.blueCopATKUpgrade <= 4)
			on = true;
		else if (UIScript.blueCopSelected && GameBoard.totalGold >= CharacterList.blueCopSKLUpgrade * 75 + 75 && CharacterList.blueCopSKLUpgrade <= 4)
			on = true;
		else if (UIScript.redCopSelected && GameBoard.totalGold >= CharacterList.redCopHPUpgrade * 50 + 50 && CharacterList.redCopHPUpgrade <= 4)
			on = true;
		else if (UIScript.redCopSelected && GameBoard.totalGold >= CharacterList.redCopATKUpgrade * 40 + 40 && CharacterList.redCopATKUpgrade <= 4)
			on = true;
		else if (UIScript.redCopSelected && GameBoard.totalGold >= CharacterList.redCopSKLUpgrade * 75 + 75 && CharacterList.redCopSKLUpgrade <= 4)
			on = true;
		else if (UIScript.pinkCopSelected && GameBoard.totalGold >= CharacterList.pinkCopHPUpgrade * 50 + 50 && CharacterList.pinkCopHPUpgrade <= 4)
			on = true;
		else if (UIScript.pinkCopSelected && GameBoard.totalGold >= CharacterList.pinkCopATKUpgrade * 40 + 40 && CharacterList.pinkCopATKUpgrade <= 5)
			on = true;
		else if (UIScript.pinkCopSelected && GameBoard.totalGold >= CharacterList.pinkCopSKLUpgrade * 75 + 75 && CharacterList.pinkCopSKLUpgrade <= 3)
			on = true;
		else if (UIScript.detectiveSelected && GameBoard.totalGold >= CharacterList.detectiveHPUpgrade * 50 + 50 && CharacterList.detectiveHPUpgrade <= 4)
			on = true;
		else if (UIScript.detectiveSelected && GameBoard.totalGold >= CharacterList.detectiveATKUpgrade * 40 + 40 && CharacterList.detectiveATKUpgrade <= 3)
			on = true;
		else if (UIScript.detectiveSelected && GameBoard.totalGold >= CharacterList.detectiveSKLUpgrade * 75 + 75 && CharacterList.detectiveSKLUpgrade <= 5)
			on = true;
		else if (UIScript.purpleCopSelected && GameBoard.totalGold >= CharacterList.purpleCopHPUpgrade * 50 + 50 && CharacterList.purpleCopHPUpgrade <= 4)
			on = true;
		else if (UIScript.purpleCopSelected && GameBoard.totalGold >= CharacterList.purpleCopATKUpgrade * 40 + 40 && CharacterList.purpleCopATKUpgrade <= 5)
			on = true;
		else if (UIScript.purpleCopSelected && GameBoard.totalGold >= CharacterList.purpleCopSKLUpgrade * 75 + 75 && CharacterList.purpleCopSKLUpgrade <= 5)
			on = true;
		else if (UIScript.blackCopSelected && GameBoard.totalGold >= CharacterList.blackCopHPUpgrade * 50 + 50 && CharacterList.blackCopHPUpgrade <= 5)
			on = true;
		else if (UIScript.blackCopSelected && GameBoard.totalGold >= CharacterList.blackCopATKUpgrade * 40 + 40 && CharacterList.blackCopATKUpgrade <= 4)
			on = true;
		else if (UIScript.blackCopSelected && GameBoard.totalGold >= CharacterList.blackCopSKLUpgrade * 75 + 75 && CharacterList.blackCopSKLUpgrade <= 6)
			on = true;
		else if (UIScript.robotSelected && GameBoard.totalGold >= CharacterList.robotHPUpgrade * 50 + 50 && CharacterList.robotHPUpgrade <= 6)
			on = true;
		else if (UIScript.robotSelected && GameBoard.totalGold >= CharacterList.robotATKUpgrade * 40 + 40 && CharacterList.robotATKUpgrade <= 6)
			on = true;
		else if (UIScript.robotSelected && GameBoard.totalGold >= CharacterList.robotSKLUpgrade * 75 + 75 && CharacterList.robotSKLUpgrade <= 4)
			on = true;
		else if (UIScript.blondeCopSelected && GameBoard.totalGold >= CharacterList.blondeCopHPUpgrade * 50 + 50 && CharacterList.blondeCopHPUpgrade <= 3)
			on = true;
		else if (UIScript.blondeCopSelected && GameBoard.totalGold >= CharacterList.blondeCopATKUpgrade * 40 + 40 && CharacterList.blondeCopATKUpgrade <= 4)
			on = true;
		else if (UIScript.blondeCopSelected && GameBoard.totalGold >= CharacterList.blondeCopSKLUpgrade * 75 + 75 && CharacterList.blondeCopSKLUpgrade <= 8)
			on = true;
		else if (UIScript.eagleCopSelected && GameBoard.totalGold >= CharacterList.eagleCopHPUpgrade * 50 + 50 && CharacterList.eagleCopHPUpgrade <= 6)
			on = true;
		else if (UIScript.eagleCopSelected && GameBoard.totalGold >= CharacterList.eagleCopATKUpgrade * 40 + 40 && CharacterList.eagleCopATKUpgrade <= 5)
			on = true;
		else if (UIScript.eagleCopSelected && GameBoard.totalGold >= CharacterList.eagleCopSKLUpgrade * 75 + 75 && CharacterList.eagleCopSKLUpgrade <= 6)
			on = true;
		else if (UIScript.pinkRobotSelected && GameBoard.totalGold >= CharacterList.pinkRobotHPUpgrade * 50 + 50 && CharacterList.pinkRobotHPUpgrade <= 7)
			on = true;
		else if (UIScript.pinkRobotSelected && GameBoard.totalGold >= CharacterList.pinkRobotATKUpgrade * 40 + 40 && CharacterList.pinkRobotATKUpgrade <= 6)
			on = true;
		else if (UIScript.pinkRobotSelected && GameBoard.totalGold >= CharacterList.pinkRobotSKLUpgrade * 75 + 75 && CharacterList.pinkRobotSKLUpgrade <= 5)
			on = true;
		else if (UIScript.cowboyCopSelected && GameBoard.totalGold >= CharacterList.cowboyCopHPUpgrade * 50 + 50 && CharacterList.cowboyCopHPUpgrade <= 5)
			on = true;
		else if (UIScript.cowboyCopSelected && GameBoard.totalGold >= CharacterList.cowboyCopATKUpgrade * 40 + 40 && CharacterList.cowboyCopATKUpgrade <= 7)
			on = true;
		else if (UIScript.cowboyCopSelected && GameBoard.totalGold >= CharacterList.cowboyCopSKLUpgrade * 75 + 75 && CharacterList.cowboyCopSKLUpgrade <= 8)
			on = true;
		else if (UIScript.whiteCopSelected && GameBoard.totalGold >= CharacterList.whiteCopHPUpgrade * 50 + 50 && CharacterList.whiteCopHPUpgrade <= 8)
			on = true;
		else if (UIScript.whiteCopSelected && GameBoard.totalGold >= CharacterList.whiteCopATKUpgrade * 40 + 40 && CharacterList.whiteCopATKUpgrade <= 8)
			on = true;
		else if (UIScript.whiteCopSelected && GameBoard.totalGold >= CharacterList.whiteCopSKLUpgrade * 75 + 75 && CharacterList.whiteCopSKLUpgrade <= 6)
			on = true;
		else
			on = false;
	}

	/// <summary>
	/// Empty; Main is not a message Unity sends to a MonoBehaviour, so it runs only if something
	/// calls it directly.
	/// </summary>
	public virtual void Main()
	{
	}
}
