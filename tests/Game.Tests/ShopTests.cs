/*
 * Runs the game through Play.Run with a saved-prefs text and a script of presses, waits, taps and
 * shows, then checks the output, the snapshots and the saved values. Losing and Winning are saves
 * that end a mission in defeat or victory. Lose and Win are the scripts that reach that end, so
 * later steps start from the game-over, reward or ad-offer screen. PaidShopTests calls Program.Run
 * directly with a paid store switched on, then restores the console and the store flag.
 */
using Xunit;

namespace Game.Tests;

/// <summary>Shop and purchases, restore, ads for coins and the ad offer.</summary>
public class ShopTests
{
	/// <summary>
	/// The title screen's button list; finding it in the last snapshot shows that Back led to the
	/// title.
	/// </summary>
	const string Title = "buttons: Play, Team, Shop, Options";
	// One tap loses: the enemies hit for 200 more.
	const string Losing = "TutorialComplete=1\nEnemyBonusDamage=200\nTotalGold=10\n";
	const string Lose = "press Play; wait 4; tap 15; wait 5";
	// Heroes strong enough to win mission 4 (15 kills) in seven taps; mission 5 offers an ad.
	const string Winning = "TutorialComplete=1\nCurrentMission=4\nTotalGold=100\nBlueCopATKUpgrade=50\nRedCopATKUpgrade=50\n"
		+ "PinkCopATKUpgrade=50\nDetectiveATKUpgrade=50\nBlueCopHPUpgrade=50\nRedCopHPUpgrade=50\nPinkCopHPUpgrade=50\nDetectiveHPUpgrade=50\n";
	const string Win = "press Play; wait 4; tap 15; wait 2; tap 15; wait 2; tap 15; wait 2; tap 15; wait 2; tap 15; wait 2; tap 15; wait 2; tap 15; wait 5";

	/// <summary>
	/// Counts non-overlapping occurrences as pieces minus one: two failure lines split the text
	/// into three pieces, giving 2.
	/// </summary>
	static int Count(string text, string part) => text.Split(part).Length - 1;

	[Fact]
	public void ShopFromTheTitleEndsUnpaidAndSellsARevive()
	{
		var play = Play.Run("TutorialComplete=1\nTotalGold=600\nTotalHearts=1\n",
			"press Shop; wait 2; press SmallCoins; wait 1; press Doubler; wait 1; press BuyRevive; wait 1; show; press Back; wait 2; show");
		// With an unpaid store the coin pack and the doubler each log one failure. The revive is
		// bought with coins: 600 - 500 leaves 100, and revives go from 1 to 2.
		Assert.Equal(2, Count(play.Out, "log: PURCHASE FAILED!"));
		Assert.Contains("coins 100  revives 2", play.Out);
		Assert.Equal(100, play.Saved("TotalGold"));
		Assert.Equal(2, play.Saved("TotalHearts"));
		Assert.Equal(0, play.Saved("CoinDoubler"));
		Assert.Contains(Title, play.Shown);
	}

	[Fact]
	public void ABuyIsRefusedWhileAPurchaseIsPendingAndAReviveBelow500Coins()
	{
		// SmallCoins is still pending when LargeRevives is pressed, so only one failure is logged.
		// 499 coins are one short of a revive, so nothing changes.
		var play = Play.Run("TutorialComplete=1\nTotalGold=499\n", "press Shop; wait 2; press SmallCoins; press LargeRevives; wait 1; press BuyRevive; wait 1; show");
		Assert.Equal(1, Count(play.Out, "log: PURCHASE FAILED!"));
		Assert.Contains("coins 499  revives 0", play.Shown);
	}

	[Fact]
	public void ShopFromGameOverReturnsToGameOver()
	{
		var play = Play.Run(Losing, Lose + "; press ShopButton; wait 3; show; press Back; wait 2; show");
		Assert.Contains("screens: CoinTop, Transition, BlackBox, ShopScreen", play.Out);
		Assert.Contains("GameOverScreen\nbuttons: WatchAd, Revive, ShopButton", play.Shown);
	}

	[Fact]
	public void ShopFromTheRewardScreenReturnsThereAndLaterFromTheTitleToTheTitle()
	{
		var play = Play.Run(Winning, Win + "; press Shop; wait 3; press Back; wait 2; show; press Next; wait 1; press NoThanks; wait 5; "
			+ "press Pause; press Quit; wait 3; press Shop; wait 3; press Back; wait 2; show");
		// Before holds the earlier show, taken after Back from a shop opened on the reward screen.
		// Shown holds the last one, after Quit and a second shop trip from the title.
		string reward = play.Before;
		Assert.Contains("MissionCompleteScreen\nbuttons: Leaderboard, Next, Team, Shop", reward);
		Assert.Contains(Title, play.Shown);
	}

	[Fact]
	public void RestoreEndsNotRestoredAndTheWarningCloses()
	{
		var play = Play.Run("TutorialComplete=1\n", "press Options; wait 1; press Restore; wait 1; show; press WarningButton2; wait 1; show");
		Assert.Contains("RestoreText: Purchase not restored.", play.Out);
		Assert.DoesNotContain("WarningButton2", play.Shown);
	}

	[Fact]
	public void AnAdAtGameOverCountsUp50CoinsAndSavesThem()
	{
		var play = Play.Run(Losing, Lose + "; press WatchAd; wait 1; show; wait 3; show");
		Assert.Contains("AdValueCoins: +", play.Out);
		Assert.Contains("CoinValueAds: 60", play.Shown);
		// The 10 saved coins plus the 50 from the ad give 60, both on screen and in the save.
		Assert.Equal(60, play.Saved("TotalGold"));
	}

	[Fact]
	public void TheDoublerDoublesTheAdReward()
	{
		var play = Play.Run(Losing + "CoinDoubler=1\n", Lose + "; press WatchAd; wait 4; show");
		Assert.Contains("AdValue: +100", play.Shown);
		// With CoinDoubler set the ad pays 100, so 10 becomes 110.
		Assert.Equal(110, play.Saved("TotalGold"));
	}

	[Fact]
	public void TheAdOfferGives50CoinsOrStartsTheMissionWithout()
	{
		// Winning leaves 160 coins. Watching the ad adds 50 for 210, declining keeps 160, and
		// either way mission 5 starts with input on.
		foreach (var (button, gold) in new[] { ("WatchAd", 210), ("NoThanks", 160) })
		{
			var play = Play.Run(Winning, Win + "; press Next; wait 1; show; press " + button + "; wait 5; show");
			Assert.Contains("buttons: WatchAd, NoThanks", play.Out);
			Assert.Contains("mission 5  goal type 2", play.Shown);
			Assert.Contains("(input on)", play.Shown);
			Assert.Equal(gold, play.Saved("TotalGold"));
		}
	}
}

/// <summary>A paid store (only a test may set it): the host runs in this process, once, as the game keeps static state.</summary>
public class PaidShopTests
{
	[Fact]
	public void APaidPurchaseDeliversCoinsDoublerAndRevives()
	{
		string prefs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs");
		File.WriteAllText(prefs, "TutorialComplete=1\nTotalGold=100\nTotalHearts=1\n");
		Environment.SetEnvironmentVariable("GAME_PREFS", prefs);
		Environment.SetEnvironmentVariable("GAME_SEED", "1");
		// The original writers are kept so that the finally block can put them back even if the
		// run throws.
		var (output, errors, stdout, stderr) = (new StringWriter(), new StringWriter(), Console.Out, Console.Error);
		Console.SetOut(output);
		Console.SetError(errors);
		// The paid flag is static game state, so it is cleared in finally to keep the other tests
		// on the unpaid store.
		PluginsManager.SetPaidForTest(true);
		try
		{
			Program.Run(new StringReader(string.Join("\n", "press Shop", "wait 2", "press SmallCoins", "wait 1", "show", "press Continue", "wait 2", "show",
				"press Doubler", "wait 1", "press Continue", "press LargeRevives", "wait 1", "press Continue", "wait 1", "show")));
		}
		finally
		{
			PluginsManager.SetPaidForTest(false);
			Console.SetOut(stdout);
			Console.SetError(stderr);
		}
		// Splitting on each show's time header leaves any earlier text in shows[0], so shows[1] to
		// shows[3] are the three snapshots in order.
		string[] shows = output.ToString().Split("== time");
		Assert.Equal("", errors.ToString());
		Assert.Contains("coins 2100", shows[1]);
		Assert.Contains("ShopText: 2,000 COINS ADDED!", shows[1]);
		Assert.DoesNotContain("Continue", shows[2]);
		// 100 + 2000 = 2100 coins, and LargeRevives takes revives from 1 to 11.
		Assert.Contains("coins 2100  revives 11", shows[3]);
		var saved = File.ReadAllLines(prefs);
		Assert.Contains("TotalGold=2100", saved);
		Assert.Contains("CoinDoubler=1", saved);
		Assert.Contains("TotalHearts=11", saved);
	}
}
