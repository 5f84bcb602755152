using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests;

/// <summary>Hero skills and enemies on the board.</summary>
public class BoardTests
{
	static readonly string[] Heroes = { "BlueCop", "RedCop", "PinkCop", "Detective", "Robot", "PurpleCop", "BlackCop", "BlondeCop", "EagleCop", "PinkRobot", "CowboyCop", "WhiteCop" };

	/// <summary>Every opening board of zone 0 is 4 TURTLE 40, 6 BANDIT 30, 8 BANDITMOLLY 20. The hero
	/// leads a team of the next three (seed 1 puts the first in slot 15) or closes a team of the first
	/// three (seed 14 puts the last in slot 15); at skill level 1 it hits for its base + 2. The board
	/// is read 0.9 s after the tap, before the front row's volley lands.</summary>
	[Theory]
	[InlineData(0, 13, "4 TURTLE 18", "6 BANDIT 30 | 7 EMPTY | 8 BANDITMOLLY 20")]
	[InlineData(1, 14, "4 TURTLE 40", "6 BANDIT 8 | 7 EMPTY | 8 EMPTY")]
	[InlineData(2, 13, "4 TURTLE 23", "6 BANDIT 13 | 7 EMPTY | 8 BANDITMOLLY 3")]
	[InlineData(3, 12, "4 TURTLE 40", "6 BANDIT 8 | 7 EMPTY | 8 BANDITMOLLY 20")]
	[InlineData(4, 13, "4 TURTLE 23", "6 BANDIT 13 | 7 EMPTY | 8 BANDITMOLLY 3", "9 TURRET | 10 TURRET | 11 TURRET")]
	[InlineData(5, 13, "1 TURTLE 18", "4 EMPTY", "6 BANDIT 30 | 7 EMPTY | 8 BANDITMOLLY 20")]
	[InlineData(6, 13, "4 TURTLE 18", "6 BANDIT 8 | 7 EMPTY | 8 EMPTY")]
	[InlineData(7, 13, "4 TURTLE 8", "6 BANDIT 30 | 7 EMPTY | 8 BANDITMOLLY 20")]
	[InlineData(8, 12, "4 TURTLE 40", "6 BANDIT 8 | 7 EMPTY | 8 EMPTY")]
	[InlineData(9, 12, "4 TURTLE 18", "6 BANDIT 8 | 7 EMPTY | 8 BANDITMOLLY 20")]
	[InlineData(10, 12, "4 TURTLE 8", "6 EMPTY | 7 EMPTY | 8 BANDITMOLLY 20")]
	[InlineData(11, 12, "4 TURTLE 23", "6 BANDIT 13 | 7 EMPTY | 8 BANDITMOLLY 20")]
	public void EachHeroOutOfSlot15FiresItsSkill(int hero, int tap, params string[] board)
	{
		var team = hero <= 8 ? Heroes[hero..(hero + 4)] : new[] { Heroes[0], Heroes[1], Heroes[2], Heroes[hero] };
		string prefs = "TutorialComplete=1\nCustomTeam=1\n" + Heroes[hero] + "SKLUpgrade=1\n" + string.Concat(team.Select(h => h + "Selected=1\n"));
		var play = Play.Run(prefs, $"press Play; wait 4; tap {tap}; wait 0.9; show", seed: hero <= 8 ? 1 : 14);
		Assert.Contains(tap + " " + Heroes[hero].ToUpper(), play.Shown);
		foreach (string cells in board) Assert.Contains(cells, play.Shown);
	}

	/// <summary>Three skipped turns of each zone's opening: shooters in rows 0-8 hit the lane below
	/// their column every turn, walkers (turtle, crocodile, tree, golem) only from rows 9-11, the frog
	/// from row 2 where it stays; hero HP and bars follow.</summary>
	[Theory]
	[InlineData(1, "10 TURTLE 10", "redCop 90/100 bar 0.85, pinkCop 90/100 bar 0.85, detective 84/100 bar 0.70")]
	[InlineData(4, "11 CROCODILE 10", "redCop 90/100 bar 0.85, pinkCop 90/100 bar 0.85, detective 80/100 bar 0.70")]
	[InlineData(10, "9 TREE 20", "redCop 80/100 bar 0.70, pinkCop 90/100 bar 0.85, detective 84/100 bar 0.70")]
	[InlineData(30, "9 GOLEM 30", "redCop 70/100 bar 0.70, pinkCop 80/100 bar 0.70, detective 90/100 bar 0.85")]
	public void EnemiesHitTheLaneBelowThem(int mission, string walker, string heroes)
	{
		var play = Play.Run("TutorialComplete=1\nCurrentMission=" + mission + "\n", "press Play; wait 4; tap 15; wait 2; tap 15; wait 2; tap 15; wait 2; show");
		Assert.Contains(walker, play.Shown);
		Assert.Contains(heroes, play.Shown);
	}

	/// <summary>The tap clears the board; the wave that follows puts three enemies on
	/// three cells, none written over by the next spawn.</summary>
	[Fact]
	public void AWaveAfterABoardClearSpawnsThreeEnemies()
	{
		string prefs = "TutorialComplete=1\nCustomTeam=1\nBlondeCopSKLUpgrade=3\n" + string.Concat(Heroes[7..11].Select(h => h + "Selected=1\n"));
		var play = Play.Run(prefs, "press Play; wait 4; tap 15; wait 3; tap 13; wait 1.3; show; wait 0.6; show");
		var enemy = new Regex(@"(?<!\d)(\d|1[01]) (?!EMPTY)[A-Z]");
		Assert.Empty(enemy.Matches(play.Shows[0]));
		Assert.Equal(3, enemy.Matches(play.Shown).Count);
	}

	/// <summary>The purple cop's tap comes right after input returns; the target that lands in its
	/// column during the skill's wait is left where it fell, and the bird it saw is pushed back and
	/// killed.</summary>
	[Fact]
	public void APushSkipsATargetThatLandsDuringItsWait()
	{
		string prefs = "TutorialComplete=1\nCurrentMission=14\nCustomTeam=1\nPurpleCopSKLUpgrade=1\n" + string.Concat(Heroes[7..10].Append(Heroes[5]).Select(h => h + "Selected=1\n"));
		var play = Play.Run(prefs, "press Play; wait 3; press OK; wait 4; tap 12; wait 1.7; tap 13; wait 1; show", seed: 121);
		Assert.Contains("3 EMPTY | 4 EMPTY | 5 FROG 30", play.Shown);
		Assert.Contains("7 TARGET 10", play.Shown);
	}

	/// <summary>In a target mission input comes back once per turn: a second tap 0.2 s into the
	/// turn swaps nobody.</summary>
	[Fact]
	public void ATargetMissionTakesOneTapATurn()
	{
		string prefs = "TutorialComplete=1\nCurrentMission=14\nCustomTeam=1\n" + string.Concat(Heroes[7..10].Append(Heroes[5]).Select(h => h + "Selected=1\n"));
		var play = Play.Run(prefs, "press Play; wait 3; press OK; wait 4; tap 12; wait 1.66; tap 14; wait 0.2; tap 13; wait 2; show", seed: 121);
		Assert.Contains("12 EAGLECOP | 13 PINKROBOT | 14 PURPLECOP\n  15 BLONDECOP", play.Shown);
	}

	[Fact]
	public void ABombWarnsAtOneAndHitsTheFrontRowAtZero()
	{
		var play = Play.Run("TutorialComplete=1\nCurrentMission=20\n", "press Play; wait 4; tap 15; wait 2; tap 15; wait 2; show; tap 15; wait 2; show");
		string warned = play.Before;
		Assert.Contains("8 BOMB 20 t1", warned);
		Assert.Contains("redCop 95/100 bar 0.85, pinkCop 100/100 bar 0.98, detective 100/100 bar 0.98", warned);
		Assert.Contains("8 BOMB 10 t0", play.Shown);
		Assert.Contains("redCop 70/100 bar 0.70, pinkCop 80/100 bar 0.70, detective 80/100 bar 0.70, blueCop 100/100", play.Shown);
	}

	[Fact]
	public void AHostageReachingTheBottomRowIsRescued()
	{
		string prefs = "TutorialComplete=1\nCurrentMission=6\n" + string.Concat(Heroes[..4].Select(h => h + "ATKUpgrade=5\n"));
		var play = Play.Run(prefs, "press Play; wait 3; press OK; wait 4; tap 15; wait 2; tap 15; wait 2; tap 15; wait 2; tap 15; wait 2; tap 15; wait 2; show; tap 15; wait 2; show", seed: 15);
		string before = play.Before;
		Assert.Contains("9 HOSTAGE2 10", before);
		Assert.Contains("goal type 5 progress 0", before);
		Assert.Contains("9 EMPTY | 10 EMPTY | 11 EMPTY", play.Shown);
		Assert.Contains("goal type 5 progress 1", play.Shown);
	}

	[Fact]
	public void ATargetIsNotShotByTheVolleyButCountsASkillHit()
	{
		var play = Play.Run("TutorialComplete=1\nCurrentMission=8\n", "press Play; wait 3; press OK; wait 4; tap 15; wait 2; tap 15; wait 2; tap 15; wait 2; show; tap 14; wait 2; show");
		string before = play.Before;
		Assert.Contains("6 EMPTY | 7 EMPTY | 8 EMPTY", before);
		Assert.Contains("5 TARGET 10", before);
		Assert.Contains("goal type 6 progress 0", before);
		Assert.Contains("14 BLUECOP", play.Shown);
		Assert.Contains("goal type 6 progress 1", play.Shown);
	}
}
