/*
 * Drives the team screen through Play.Run: stepping along the hero row with Right, adding and
 * removing heroes, unlocking with coins and buying stat upgrades. It then checks the team: lines,
 * the buttons shown and the saved flags, plus how the next mission places and strengthens the
 * team. Owned is a save with a custom team of four and the robot owned but not selected.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests;

/// <summary>The team screen: picking the team, unlocking and upgrading heroes.</summary>
public class TeamTests
{
	const string Owned = "TutorialComplete=1\nCustomTeam=1\nRobotOwned=1\nBlueCopSelected=1\nRedCopSelected=1\nPinkCopSelected=1\nDetectiveSelected=1\n";

	/// <summary>
	/// Builds n copies of a Right press and a short wait, each followed by after: Right(2, "show;
	/// ") gives two presses, each with its own show.
	/// </summary>
	static string Right(int n, string after = "") { return string.Concat(Enumerable.Repeat("press Right; wait 0.2; " + after, n)); }

	[Fact]
	public void TheTeamIsBrowsedPickedSavedAndPlacedByTheNextMission()
	{
		// The blue cop is removed first, six steps reach the robot, which is added, and five more
		// steps finish the row. The first show plus eleven after the steps give twelve team:
		// lines.
		var play = Play.Run(Owned, "press Team; wait 2; press SelectButton; show; " + Right(6, "show; ")
			+ "press SelectButton; " + Right(5, "show; ") + "press Back; wait 2; press Play; wait 4; show", seed: 3);
		// The hero in the middle of the row is the one drawn big, and the stat box shows its caps (HP, ATK, SKL).
		var caps = new (string hero, int hp, int atk, int skl)[] { ("blueCop", 4, 4, 4), ("redCop", 4, 4, 4), ("pinkCop", 4, 5, 3), ("detective", 4, 3, 5),
			("purpleCop", 4, 5, 5), ("blackCop", 5, 4, 6), ("robot", 6, 6, 4), ("blondeCop", 3, 4, 8), ("eagleCop", 6, 5, 6),
			("pinkRobot", 7, 6, 5), ("Cowboy", 5, 7, 8), ("White", 8, 8, 6) };
		// Every team: line in the output is compared in order with caps, so an extra or missing
		// show fails the test.
		Assert.Equal(caps.Select(c => $"team: middle {c.hero}, big {c.hero}, HP {new string('-', c.hp)} ATK {new string('-', c.atk)} SKL {new string('-', c.skl)}"),
			Regex.Matches(play.Out, "team: .*").Select(m => m.Value));
		Assert.Contains("12 ROBOT | 13 REDCOP | 14 PINKCOP\n  15 DETECTIVE", play.Shown);
		foreach (string hero in new[] { "BlueCop", "PurpleCop", "BlackCop", "BlondeCop", "EagleCop", "PinkRobot", "CowboyCop", "WhiteCop" })
			Assert.Equal(0, play.Saved(hero + "Selected"));
		foreach (string hero in new[] { "RedCop", "PinkCop", "Detective", "Robot" })
			Assert.Equal(1, play.Saved(hero + "Selected"));
		Assert.Equal(1, play.Saved("CustomTeam"));
	}

	[Fact]
	public void AFullTeamRefusesAFifthHeroAndALockedHeroCannotBeAdded()
	{
		// Six steps land on the owned robot while four heroes are selected, which shows TEAM FULL,
		// and one more step lands on a locked hero. Both SelectButton presses find the button off
		// and log a miss.
		var play = Play.Run(Owned, "press Team; wait 2; " + Right(6) + "show; press SelectButton; " + Right(1) + "show; press SelectButton");
		string robot = play.Before;
		Assert.Contains("Text: TEAM FULL", robot);
		Assert.Contains("Text: LOCKED", play.Shown);
		Assert.Contains("SelectButton (off)", robot);
		Assert.Contains("SelectButton (off)", play.Shown);
		Assert.Equal(2, Regex.Matches(play.Out, "no button to press: SelectButton").Count);
	}

	[Fact]
	public void LeavingWithFewerThanFourHeroesShowsTheWarning()
	{
		// Removing the blue cop leaves three heroes, so Back keeps the team screen with a warning,
		// and the removal is saved.
		var play = Play.Run(Owned, "press Team; wait 2; press SelectButton; press Back; wait 2; show");
		Assert.Contains("screens: Transition, BlackBox, CopsScreen\n", play.Shown);
		Assert.Contains("SelectButton, WarningButton", play.Shown);
		Assert.Equal(0, play.Saved("BlueCopSelected"));
	}

	[Fact]
	public void UnlockingAHeroTakesItsPriceAndTheHeroCanBeAdded()
	{
		// The blue cop is removed to make room. The robot costs 2500, so 3000 leaves 500, and the
		// following select adds the robot, turning the button to REMOVE.
		var play = Play.Run("TutorialComplete=1\nTotalGold=3000\n", "press Team; wait 2; press SelectButton; " + Right(6) + "show; press UnlockButton; wait 0.5; press SelectButton; show");
		Assert.Contains("Price: 2500", play.Before);
		Assert.Contains("coins 500 ", play.Shown);
		Assert.Contains("Text: REMOVE", play.Shown);
		Assert.Equal(500, play.Saved("TotalGold"));
		Assert.Equal(1, play.Saved("RobotOwned"));
		Assert.Equal(1, play.Saved("RobotSelected"));
	}

	[Fact]
	public void UpgradesTakeThePriceGrowTheBarsAndApplyInTheNextMission()
	{
		var play = Play.Run("TutorialComplete=1\nTotalGold=300\n", "press Team; wait 2; press UpgradeButton1; wait 0.5; press UpgradeButton2; wait 0.5; "
			+ "press UpgradeButton3; wait 0.5; show; press Back; wait 2; press Play; wait 4; tap 12; wait 3; show", seed: 3);
		string team = play.Before;
		// Three upgrades take 300 down to 100 and each bar shows one level. The third button is
		// off because 100 coins are short of the 150 shown.
		Assert.Contains("coins 100 ", team);
		Assert.Contains("HP #--- ATK #--- SKL #---", team);
		Assert.Contains("Price: 100\n  Price: 100\n  Price: 150\n", team);
		Assert.Contains("UpgradeButton3 (off)", team);
		foreach (string stat in new[] { "HP", "ATK", "SKL" })
			Assert.Equal(1, play.Saved("BlueCop" + stat + "Upgrade"));
		Assert.Equal(100, play.Saved("TotalGold"));
		// 105 HP (+5 a level); the blue cop's shot takes 2 more from the turtle in its column (15 without the upgrade).
		Assert.Contains("blueCop 105/105", play.Shown);
		Assert.Contains("7 TURTLE 13", play.Shown);
	}

	[Fact]
	public void UpgradeButtonsRefuseWhenCoinsAreShortOrTheStatIsMaxed()
	{
		// From level 3, one HP upgrade costs all 200 coins and fills the bar to four. The second
		// press then finds the button gone, and with 0 coins ATK is off too.
		var play = Play.Run("TutorialComplete=1\nTotalGold=200\nBlueCopHPUpgrade=3\n", "press Team; wait 2; press UpgradeButton1; wait 0.5; press UpgradeButton1; press UpgradeButton2; show");
		Assert.Contains("HP #### ATK ---- SKL ----", play.Shown);
		Assert.Contains("SkillInfoButton, UpgradeButton2 (off), UpgradeButton3 (off), Back", play.Shown);
		Assert.Contains("no button to press: UpgradeButton1", play.Out);
		Assert.Contains("no button to press: UpgradeButton2", play.Out);
		Assert.Equal(4, play.Saved("BlueCopHPUpgrade"));
		Assert.Equal(0, play.Saved("TotalGold"));
	}
}
