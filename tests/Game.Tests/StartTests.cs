/*
 * Checks launch and the first moments of a mission through Play.Run. It covers the title with the
 * saved coins, revives and mission, the team placed in the bottom cells, and which taps on the
 * grid are taken or ignored. Seed 3 fixes the enemy draw, so exact cells and numbers can be
 * asserted.
 */
using Xunit;

namespace Game.Tests;

/// <summary>The start: launch, playing a mission, a turn.</summary>
public class StartTests
{
	const string Returning = "TutorialComplete=1\nTotalGold=250\nTotalHearts=2\nCurrentMission=3\nCustomTeam=1\n"
		+ "RedCopSelected=1\nPinkCopSelected=1\nDetectiveSelected=1\nRobotSelected=1\nRobotOwned=1\n";

	[Fact]
	public void LaunchShowsTheTitleWithTheSavedGame()
	{
		var play = Play.Run(Returning, "show");
		Assert.Contains("log: Authenticated", play.Out);
		Assert.Contains("coins 250  revives 2  mission 3", play.Shown);
		Assert.Contains("music: themeSong", play.Shown);
		Assert.Contains("screens: ButtonAnimator", play.Shown);
		Assert.Contains("buttons: Play, Team, Shop, Options", play.Shown);
	}

	[Fact]
	public void PlayPlacesTheSavedTeamAndTheFirstEnemies()
	{
		// Returning selects red, pink, detective and robot, so these four are placed. The first
		// show comes while input is still off and before any TURTLE is shown.
		var play = Play.Run(Returning, "press Play; wait 2; show; wait 2; show", seed: 3);
		string before = play.Before;
		Assert.Contains("(input off)", before);
		Assert.DoesNotContain("TURTLE", before);
		Assert.Contains("(input on)", play.Shown);
		foreach (string hero in new[] { "redCop 100/100", "pinkCop 100/100", "detective 100/100", "robot 100/100" })
			Assert.Contains(hero, play.Shown);
		Assert.Matches(@"\d+ (TURTLE|BANDIT|BANDITMOLLY) \d+", play.Shown);
	}

	[Fact]
	public void ATapSwapsAndPlaysATurn()
	{
		var play = Play.Run("TutorialComplete=1\n", "press Play; wait 4; show; tap 13; wait 3; show", seed: 3);
		string before = play.Before;
		Assert.Contains("12 DETECTIVE | 13 BLUECOP | 14 REDCOP\n  15 PINKCOP", before);
		// Tapping cell 13 exchanges the blue and pink cops between cells 13 and 15. One turn then
		// runs: a coin, progress 1, damaged enemies and 5 damage to the detective.
		Assert.Contains("12 DETECTIVE | 13 PINKCOP | 14 REDCOP\n  15 BLUECOP", play.Shown);
		Assert.Contains("coins 1 ", play.Shown);
		Assert.Contains("progress 1", play.Shown);
		Assert.Contains("6 BANDIT 5 | 7 TURTLE 25 | 8 BANDITMOLLY 20", play.Shown);
		Assert.Contains("detective 95/100", play.Shown);
	}

	[Fact]
	public void TapsOnEnemiesEmptyCellsOrWhileInputIsOffDoNothing()
	{
		// Taps on cells 4 and 1 are ignored and the tap on 13 plays a turn. The tap on 12 comes
		// while input is off again, so progress stays 1.
		var play = Play.Run("TutorialComplete=1\n", "press Play; wait 4; tap 4; tap 1; wait 1; tap 13; tap 12; wait 3; show", seed: 3);
		Assert.Contains("12 DETECTIVE | 13 PINKCOP | 14 REDCOP\n  15 BLUECOP", play.Shown);
		Assert.Contains("progress 1", play.Shown);
	}
}
