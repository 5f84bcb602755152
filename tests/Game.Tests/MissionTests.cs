/*
 * Plays missions end to end through Play.Run and checks the show snapshots, the stdout log lines
 * and the prefs the host saves. Strong gives the four default heroes level 8 attack and health, so
 * skipping turns with tap 15 wins. Weak followed by Lose's two turns ends mission 1 on the
 * game-over screen, and the revive, music and game-over tests continue from there. Repeat builds
 * long scripts from one turn's commands. The winning tests add a long wait after the turns so the
 * reward screen is up before show.
 */
using Xunit;

namespace Game.Tests;

/// <summary>Mission won, game over, revive, pause, restart, quit.</summary>
public class MissionTests
{
	// Attack and health upgrades at level 8: 26 damage a shot, 140 HP, enough to win.
	const string Strong = "TutorialComplete=1\nTotalGold=100\nTotalHearts=2\n"
		+ "BlueCopATKUpgrade=8\nRedCopATKUpgrade=8\nPinkCopATKUpgrade=8\nDetectiveATKUpgrade=8\n"
		+ "BlueCopHPUpgrade=8\nRedCopHPUpgrade=8\nPinkCopHPUpgrade=8\nDetectiveHPUpgrade=8\n";
	// Enemies hit 60 harder: two turns lose mission 1.
	const string Weak = "TutorialComplete=1\nTotalGold=100\nCurrentMission=1\nEnemyBonusDamage=60\n";
	/// <summary>
	/// Ends with a separator, so callers append their next commands directly after it.
	/// </summary>
	const string Lose = "press Play; wait 4; tap 15; wait 2; tap 15; wait 4; ";

	/// <summary>
	/// For example, Repeat("tap 15; wait 2; ", 10) gives ten turns back to back; each copy ends in
	/// "; ", so the copies join cleanly.
	/// </summary>
	static string Repeat(string commands, int times) => string.Concat(Enumerable.Repeat(commands, times));

	[Fact]
	public void WinningShowsTheRewardSavesCoinsAndMissionAndNextStartsTheNext()
	{
		var play = Play.Run(Strong + "CurrentMission=1\n", "press Play; wait 4; " + Repeat("tap 15; wait 2; ", 10) + "wait 5; show; press Next; wait 6; show", seed: 3);
		string reward = play.Before;
		Assert.Contains("screens: LeaderTop, Transition, BlackBox, MissionCompleteScreen", reward);
		// Strong starts at 100 gold. 18 for kills plus the mission's 40 gives the 158 shown and
		// saved below.
		Assert.Contains("MissionKillValue: +18\n  MissionRewardBonusText: MISSION\n  MissionRewardAmount: +40", reward);
		Assert.Contains("RewardCoinValue: 158", reward);
		Assert.Contains("log: Reported succesfully", reward);
		Assert.Equal(158, play.Saved("TotalGold"));
		// The saved mission moves on to 2, which the board after Next also shows.
		Assert.Equal(2, play.Saved("CurrentMission"));
		Assert.Contains("mission 2  goal type 2 progress 0", play.Shown);
		Assert.Contains("(input on)", play.Shown);
		Assert.Contains("Max: /25", play.Shown);
	}

	/// <summary>The win restores the cowboy and white cops' HP like the rest of the team's.</summary>
	[Fact]
	public void WinningRestoresEveryHerosHP()
	{
		string prefs = "TutorialComplete=1\nCurrentMission=1\nCustomTeam=1\n" + string.Concat(new[] { "BlueCop", "RedCop", "CowboyCop", "WhiteCop" }
			.Select(h => h + "Selected=1\n" + h + "ATKUpgrade=8\n" + h + "HPUpgrade=8\n"));
		// Eight skipped turns, the last followed by only 1 s before show.
		var play = Play.Run(prefs, "press Play; wait 4; " + Repeat("tap 15; wait 2; ", 7) + "tap 15; wait 1; show", seed: 3);
		// The show is on mission 2's board, so the win has already happened. The white cop, like
		// the rest, is at its full 140 from the level 8 health upgrade.
		Assert.Contains("mission 2  goal type 1 progress 15", play.Shown);
		Assert.Contains("whiteCop 140/140", play.Shown);
	}

	[Fact]
	public void FifteenTurnsWinATurnMission()
	{
		var play = Play.Run(Strong + "CurrentMission=3\n", "press Play; wait 4; " + Repeat("tap 15; wait 2; ", 14) + "show; tap 15; wait 5; show", seed: 3);
		// After 14 turns the goal stands at 14 and the screen is still the board. The fifteenth
		// turn brings the reward.
		Assert.Contains("mission 3  goal type 4 progress 14", play.Before);
		Assert.Contains("MissionCompleteScreen", play.Shown);
		Assert.Equal(4, play.Saved("CurrentMission"));
	}

	[Theory]
	[InlineData(6, "tap 15; wait 2; ", 40)] // the rules popup, then 8 hostages rescued
	[InlineData(8, "tap 12; wait 2; tap 13; wait 2; tap 14; wait 2; ", 14)] // 10 target hits (skills)
	public void RescuesAndTargetHitsWinTheirMissions(int mission, string turn, int turns)
	{
		// The OK press closes the rules popup before the first turn. Mission 8 taps the three
		// front slots in order, 14 rounds for 42 taps.
		var play = Play.Run(Strong + "CurrentMission=" + mission + "\n", "press Play; wait 4; press OK; wait 4; " + Repeat(turn, turns) + "wait 5; show", seed: 3);
		Assert.Contains("MissionCompleteScreen", play.Shown);
		Assert.Equal(mission + 1, play.Saved("CurrentMission"));
	}

	[Fact]
	public void WinningMissionEightyWrapsToFortyOneHarder()
	{
		var play = Play.Run(Strong + "CurrentMission=80\n", "press Play; wait 4; " + Repeat("tap 15; wait 2; ", 16) + "wait 5; show", seed: 3);
		Assert.Contains("log: Reporting score 80 on leaderboard", play.Out);
		// Winning 80 saves mission 41 with MissionDisplay 1.
		Assert.Equal(41, play.Saved("CurrentMission"));
		Assert.Equal(1, play.Saved("MissionDisplay"));
		// Strong has no EnemyBonusDamage line, so Saved would give 0; the wrap itself saves 2.
		Assert.Equal(2, play.Saved("EnemyBonusDamage"));
	}

	[Fact]
	public void AHeroAtZeroEndsTheMissionAndClearsTheHeroes()
	{
		var play = Play.Run(Weak, Lose + "show", seed: 3);
		Assert.Contains("screens: CoinTop, Transition, BlackBox, GameOverScreen", play.Shown);
		Assert.Contains("buttons: WatchAd, Revive, ShopButton, MoreRevives, Team, Restart, Quit", play.Shown);
		// Besides the game-over buttons, input is off and the four hero slots and the heroes list
		// are empty.
		Assert.Contains("(input off)", play.Shown);
		Assert.Contains("12 EMPTY | 13 EMPTY | 14 EMPTY\n  15 EMPTY\nheroes: \n", play.Shown);
	}

	[Fact]
	public void TheNextMissionAfterAGameOverHasItsMusicBack()
	{
		var play = Play.Run(Weak, Lose + "press Quit; wait 3; press Play; wait 10; show", seed: 3);
		// Quit from game over and a new Play bring back the mission music without the silent
		// marker.
		Assert.Contains("music: streetSong\n", play.Shown);
	}

	[Fact]
	public void ReviveBringsTheHeroesBackAndPlayGoesOn()
	{
		var play = Play.Run(Weak + "TotalHearts=2\n", Lose + "press Revive; wait 4; show; tap 15; wait 2; show", seed: 3);
		string revived = play.Before;
		// Before is all output up to the last show, so it ends with the snapshot taken 4 s after
		// Revive.
		Assert.Contains("revives 1  mission 1  goal type 1 progress 1", revived);
		Assert.Contains("buttons: Pause", revived);
		// Each hero comes back at full 100/100, and the goal goes on from 1 to 2 after one more
		// turn.
		Assert.Contains("heroes: blueCop 100/100 bar 0.98, redCop 100/100 bar 0.98, pinkCop 100/100 bar 0.98, detective 100/100 bar 0.98", revived);
		Assert.Contains("progress 2", play.Shown);
		// One of the two saved revives is spent.
		Assert.Equal(1, play.Saved("TotalHearts"));
	}

	[Fact]
	public void ReviveWithNoneLeftOffersThePurchaseAndNoReviveComes()
	{
		var play = Play.Run(Weak + "TotalHearts=0\n", Lose + "press Revive; wait 3; show", seed: 3);
		Assert.Contains("MoreRevives", play.Shown);
		// With no revives, Revive starts a purchase, whose failure is logged, and the screen stays
		// game over with no heroes.
		Assert.Contains("log: PURCHASE FAILED! (JAVA)", play.Out);
		Assert.Contains("GameOverScreen", play.Shown);
		Assert.Contains("heroes: \n", play.Shown);
		Assert.Equal(0, play.Saved("TotalHearts"));
	}

	[Fact]
	public void PauseRefusesTapsUntilResume()
	{
		var play = Play.Run("TutorialComplete=1\n", "press Play; wait 4; press Pause; tap 13; wait 3; show; press Resume; tap 13; wait 3; show", seed: 3);
		string paused = play.Before;
		Assert.Contains("screens: Transition, BlackBox, PauseScreen", paused);
		Assert.Contains("buttons: Resume, Restart, Quit", paused);
		// The tap on 13 while paused left the opening order as it was.
		Assert.Contains("12 DETECTIVE | 13 BLUECOP | 14 REDCOP\n  15 PINKCOP", paused);
		// After Resume the same tap swaps BLUECOP and PINKCOP and counts on the goal.
		Assert.Contains("12 DETECTIVE | 13 PINKCOP | 14 REDCOP\n  15 BLUECOP", play.Shown);
		Assert.Contains("progress 1", play.Shown);
	}

	[Fact]
	public void RestartGivesAFreshBoardForTheSameMissionAndKeepsTheCoins()
	{
		var play = Play.Run("TutorialComplete=1\nCurrentMission=2\n", "press Play; wait 4; tap 13; wait 3; show; press Pause; press Restart; wait 6; show", seed: 3);
		Assert.Contains("coins 1  revives 0  mission 2  goal type 2 progress 1", play.Before);
		// The coin from the first turn is kept, while the goal goes back to 0.
		Assert.Contains("coins 1  revives 0  mission 2  goal type 2 progress 0", play.Shown);
		Assert.Contains("buttons: Pause", play.Shown);
		// The board is back to the opening layout of zone 0.
		Assert.Contains("3 EMPTY | 4 TURTLE 40 | 5 EMPTY\n  6 BANDIT 30 | 7 EMPTY | 8 BANDITMOLLY 20", play.Shown);
		Assert.Contains("redCop 100/100 bar 0.98, pinkCop 100/100 bar 0.98, detective 100/100 bar 0.98, blueCop 100/100 bar 0.98", play.Shown);
		// The kept coin is also in the saved prefs, not only on screen.
		Assert.Equal(1, play.Saved("TotalGold"));
	}

	[Fact]
	public void QuitReturnsToTheTitleWithTheBoardGone()
	{
		var play = Play.Run("TutorialComplete=1\n", "press Play; wait 4; tap 13; wait 3; press Pause; press Quit; wait 3; show", seed: 3);
		Assert.Contains("music: themeSong\n", play.Shown);
		Assert.Contains("screens: ButtonAnimator", play.Shown);
		Assert.Contains("buttons: Play, Team, Shop, Options", play.Shown);
		// Quit shows the title's music and buttons, and no board is printed at all.
		Assert.DoesNotContain("board:", play.Shown);
	}
}
