/*
 * Drives the host through its menus with scripted commands via Play.Run, then checks the show
 * snapshots, the stdout log lines and the prefs file the host saves. Most tests start from the
 * Returning prefs. Strong builds prefs for a winnable mission, and Win skips turns until the
 * reward screen; the leaderboard, rate and back tests build on that. A test that needs a second
 * start passes the first run's PrefsFile with null prefs, so Run writes nothing and the host reads
 * back what the first run saved. Shows indexes snapshots in the order of the show commands, Shown
 * is the last one, and Out is the whole output.
 */
using Xunit;

namespace Game.Tests;

/// <summary>Tutorial, options, language, leaderboard, rate, twitter, daily refill, back, stage picker.</summary>
public class MenuTests
{
	/// <summary>
	/// Only the tutorial flag is set here; tests append further Key=Value lines to this string.
	/// </summary>
	const string Returning = "TutorialComplete=1\n";

	/// <summary>A saved game whose four default heroes are fully upgraded: a mission is won in a few turns.</summary>
	static string Strong(int mission)
	{
		// Each default hero adds three lines at level 8. For mission 10 this gives the tutorial
		// flag, CurrentMission=10 and twelve upgrade lines.
		string prefs = Returning + "CurrentMission=" + mission + "\n";
		foreach (string hero in new[] { "BlueCop", "RedCop", "PinkCop", "Detective" })
			prefs += hero + "ATKUpgrade=8\n" + hero + "HPUpgrade=8\n" + hero + "SKLUpgrade=8\n";
		return prefs;
	}

	/// <summary>Play, skip turns until the mission is won, wait for the reward screen.</summary>
	const string Win = "press Play; wait 4; tap 15; wait 2.5; tap 15; wait 2.5; tap 15; wait 2.5; tap 15; wait 2.5; tap 15; wait 2.5; "
		+ "tap 15; wait 2.5; tap 15; wait 2.5; tap 15; wait 2.5; tap 15; wait 2.5; tap 15; wait 2.5; wait 3";

	/// <summary>Loses mission 79 against much stronger enemies.</summary>
	const string Lose = "press Play; wait 4; tap 15; wait 1.5; tap 15; wait 1.5; tap 15; wait 1.5; tap 15; wait 1.5; tap 15; wait 1.5; tap 15; wait 2.5";
	/// <summary>
	/// Mission 79 with EnemyBonusDamage=30. Lose's six turns take this save to the game-over
	/// screen.
	/// </summary>
	const string Weak = Returning + "CurrentMission=79\nEnemyBonusDamage=30\n";

	[Fact]
	public void AFirstRunPlaysTheTutorialThenMissionOne()
	{
		var play = Play.Run("", "press Play; wait 6; show; press TutorialButton; wait 1; press TutorialButton; wait 1; press TutorialButton; wait 1; "
			+ "press TutorialButton; wait 3; tap 13; wait 3; show; press TutorialButton; wait 1; press TutorialButton; wait 2; tap 12; wait 3; "
			+ "press TutorialButton; wait 2; tap 15; wait 3; show; press TutorialButton; wait 6; show", seed: 3);
		// Shows 0, 1 and 2 are the three show commands taken during the tutorial; Shown is the one
		// taken 6 s after the last TutorialButton.
		string[] shows = play.Shows;
		Assert.Contains("Text: Welcome to", shows[0]);
		Assert.Contains("12 PINKCOP | 13 REDCOP | 14 DETECTIVE\n  15 BLUECOP", shows[0]);
		Assert.Contains("Text: This SWAPS the cop with the one in the back.", shows[1]);
		// Tap 13 swaps the front cop in slot 13 with the one in slot 15, so REDCOP and BLUECOP
		// trade places between shows 0 and 1.
		Assert.Contains("12 PINKCOP | 13 BLUECOP | 14 DETECTIVE\n  15 REDCOP", shows[1]);
		Assert.Contains("Text: You're ready! Let's go!", shows[2]);
		Assert.Contains("mission 1  goal type 1", play.Shown);
		Assert.Contains("(input on)", play.Shown);
		Assert.DoesNotContain("TutorialAnimator", play.Shown);
		// The run saves the tutorial flag, which the second start below depends on.
		Assert.Equal(1, play.Saved("TutorialComplete"));

		// Run gets null prefs and the first run's file, so it writes nothing and the host starts
		// from what the first run saved. Play then goes straight to the board with no tutorial.
		var again = Play.Run(null, "press Play; wait 4; show", seed: 3, prefsFile: play.PrefsFile);
		Assert.DoesNotContain("TutorialAnimator", again.Out);
		Assert.Contains("Goal: ENEMIES", again.Shown);
	}

	[Fact]
	public void TheTutorialRefusesEveryCellButTheOneItAsksFor()
	{
		var play = Play.Run("", "press Play; wait 6; tap 13; wait 1; press TutorialButton; wait 1; press TutorialButton; wait 1; press TutorialButton; wait 1; "
			+ "press TutorialButton; wait 3; tap 12; tap 14; tap 15; wait 1; show; tap 13; wait 3; press TutorialButton; wait 1; press TutorialButton; wait 2; "
			+ "tap 13; tap 14; tap 15; wait 1; show; tap 12; wait 3; press TutorialButton; wait 2; tap 12; tap 13; tap 14; wait 1; show; tap 15; wait 3; show", seed: 3);
		// Show 0 follows the early tap 13 and the wrong taps 12, 14 and 15, yet the opening board
		// is unchanged: none of them swapped.
		string[] shows = play.Shows;
		Assert.Contains("Text: Tap a cop in front to SWAP.", shows[0]);
		Assert.Contains("12 PINKCOP | 13 REDCOP | 14 DETECTIVE\n  15 BLUECOP", shows[0]);
		Assert.Contains("Text: Tap again on a front cop to SWAP.", shows[1]);
		// Only the asked-for tap 13 moved cops. The taps on 13, 14 and 15 just before this show
		// left the board as the swap made it.
		Assert.Contains("12 PINKCOP | 13 BLUECOP | 14 DETECTIVE\n  15 REDCOP", shows[1]);
		Assert.Contains("Text: Your cops will stay put and fire basic attacks.", shows[2]);
		// The asked-for tap 12 put REDCOP in front and PINKCOP in the back, and taps 12, 13 and 14
		// after it changed nothing.
		Assert.Contains("12 REDCOP | 13 BLUECOP | 14 DETECTIVE\n  15 PINKCOP", shows[2]);
		Assert.Contains("6 TARGET 10 | 7 TARGET 10 | 8 TARGET 10", shows[2]);
		Assert.Contains("Text: You're ready! Let's go!", shows[3]);
		// Tap 15, the cell this step asks for, lets the turn run, and the three targets in cells 6
		// to 8 are gone by show 3.
		Assert.Contains("6 EMPTY | 7 EMPTY | 8 EMPTY", shows[3]);
	}

	[Fact]
	public void OptionsTurnMusicAndSoundOffForThisAndTheNextStart()
	{
		var play = Play.Run(Returning, "press Options; wait 1; press Music; press Sound; show");
		Assert.Contains("buttons: Music [offImage], Sound [offImage]", play.Shown);
		Assert.Contains("music: themeSong (silent)", play.Shown);
		// A saved 1 goes with the off images and silent music here. The next test saves 0 with the
		// on images.
		Assert.Equal(1, play.Saved("MusicOn"));
		Assert.Equal(1, play.Saved("SoundOn"));

		// The second start reads the saved file: Options opens with both buttons off, and the
		// mission's music plays silent.
		var again = Play.Run(null, "press Options; wait 1; show; press Back; wait 1.5; press Play; wait 4; show", prefsFile: play.PrefsFile);
		Assert.Contains("buttons: Music [offImage], Sound [offImage]", again.Shows[0]);
		Assert.Contains("music: streetSong (silent)", again.Shown);
	}

	[Fact]
	public void TogglingAgainTurnsMusicAndSoundBackOn()
	{
		// The save starts with both values at 1, so one press of each button turns them on again.
		var play = Play.Run(Returning + "MusicOn=1\nSoundOn=1\n", "press Options; wait 1; press Music; press Sound; wait 1; show");
		Assert.Contains("buttons: Music [onImage], Sound [onImage]", play.Shown);
		// The line ends right after the song name, so no silent marker follows it.
		Assert.Contains("music: themeSong\n", play.Shown);
		Assert.Equal(0, play.Saved("MusicOn"));
		Assert.Equal(0, play.Saved("SoundOn"));
	}

	[Fact]
	public void ALanguageShowsOnTheTeamScreenAndTheNextBoardWithItsFont()
	{
		var play = Play.Run(Returning, "press Options; wait 1; press French; press Back; wait 1.5; press Team; wait 1.5; press SkillInfoButton; wait 0.5; show; "
			+ "press CloseInfo; press Back; wait 1.5; press Play; wait 1.5; show; wait 3; show", seed: 3);
		string[] shows = play.Shows;
		// Each text is followed by its font name and a number in brackets, which shows the
		// language's font was applied along with its words.
		Assert.Contains("Text: ÉLIMINER (PIXEL GOSUB 40)", shows[0]);
		Assert.Contains("Description: Attaque tous les ennemis dans une ligne droite. (PIXEL GOSUB 54)", shows[0]);
		// 1.5 s after Play the goal reads the long French phrase. The last show, 3 s later, must
		// hold the short one with the font in brackets.
		Assert.Contains("Goal: VAINCRE DES ENNEMIS", shows[1]);
		Assert.Contains("Goal: ENNEMIS (PIXEL GOSUB", play.Shown);
	}

	[Fact]
	public void SimplifiedChineseNamesTheTargetGoal()
	{
		// Mission 8 has the target goal, so this checks the target goal's text in the new
		// language.
		var play = Play.Run(Returning + "CurrentMission=8\n", "press Options; wait 1; press ChineseSimplified; press Back; wait 1.5; press Play; wait 1.5; show");
		Assert.Contains("Goal: 攻击目标", play.Shown);
	}

	[Fact]
	public void AnAsianLanguageLoadsItsOwnFont()
	{
		var play = Play.Run(Returning, "press Options; wait 1; press Korean; press Back; wait 1.5; press Team; wait 1.5; show; "
			+ "press Back; wait 1.5; press Play; wait 1.5; show", seed: 3);
		// Show 0 is the Team screen, so the Korean font is already loaded before any board.
		Assert.Contains("Text: 제거 (UNDOTUM", play.Shows[0]);
		// The pattern needs two Goal lines in a row, both in the Korean font. The first carries a
		// number after the font name.
		Assert.Matches(@"Goal: 적 패배 \(UNDOTUM \d+\)\n  Goal: 적 패배 \(UNDOTUM", play.Shown);
	}

	[Fact]
	public void AWonMissionIsOnTheLeaderboard()
	{
		// No show follows, so Out is searched. The leaderboard entry holds the won mission number,
		// 10, and an achievement entry holds 100.
		var play = Play.Run(Strong(10), Win + "; press Leaderboard", seed: 3);
		Assert.Contains("log: Authenticated", play.Out);
		Assert.Contains("leaderboard:\n  YOUR_LEADERBOARD_ID 10\n  achievement YOUR_ACHIEVEMENT_ID_1 100\n", play.Out);
	}

	[Fact]
	public void RateOpensTheStoreAndClosesThePrompt()
	{
		var play = Play.Run(Strong(10), Win + "; press Next; wait 1; show; press Rate; wait 6; show", seed: 3);
		// Next after the win brings the rate prompt over the board instead of the next mission's
		// input.
		Assert.Contains("screens: Transition, BlackBox, RateUs", play.Shows[0]);
		Assert.Contains("open url: https://play.google.com/store/apps/details?id=", play.Out);
		Assert.DoesNotContain("RateUs", play.Shown);
		// 6 s after Rate the prompt is gone, and mission 11, the one after the won 10, takes
		// input.
		Assert.Contains("mission 11  goal type 2", play.Shown);
		Assert.Contains("(input on)", play.Shown);
	}

	[Fact]
	public void NotNowClosesTheRatePromptWithoutTheStore()
	{
		var play = Play.Run(Strong(10), Win + "; press Next; wait 1; press NotNow; wait 6; show", seed: 3);
		// NotNow prints no url at all, yet the prompt closes and input returns the same way.
		Assert.DoesNotContain("open url", play.Out);
		Assert.DoesNotContain("RateUs", play.Shown);
		Assert.Contains("(input on)", play.Shown);
	}

	[Fact]
	public void TheRatePromptOnlyFollowsARewardScreen()
	{
		// Mission 11 started straight from the title shows no prompt. The prompt came from the
		// reward screen's Next, not from the mission.
		var play = Play.Run(Strong(11), "press Play; wait 4; show", seed: 3);
		Assert.DoesNotContain("RateUs", play.Shown);
		Assert.Contains("(input on)", play.Shown);
	}

	[Fact]
	public void TwitterOpensItsAddress()
	{
		var play = Play.Run(Returning, "press Options; wait 1; press Twitter");
		// Options alone reaches the link; no show is needed since the url line goes to Out.
		Assert.Contains("open url: https://twitter.com/examplestudio", play.Out);
	}

	[Fact]
	public void AStartOnANewDayTopsRevivesUpToThree()
	{
		// RefillDay=0 matches no day of any month, since DateTime.Day runs from 1 to 31, so every
		// run date counts as a new day.
		var play = Play.Run(Returning + "RefillActive=1\nRefillDay=0\nTotalHearts=1\n", "wait 1; show; press Collect; wait 1; show");
		string first = play.Shows[0];
		Assert.Contains("revives 3", first);
		Assert.Contains("RevivesRefilled", first);
		Assert.Contains("Collect", first);
		// After Collect the refill popup is gone, while the top-up to 3 stays.
		Assert.DoesNotContain("RevivesRefilled", play.Shown);
		Assert.Equal(3, play.Saved("TotalHearts"));
		// The saved day is today's day of the month, which is what the same-day case below starts
		// from.
		Assert.Equal(DateTime.Now.Day, play.Saved("RefillDay"));
	}

	[Fact]
	public void TheRefillNeverLowersRevivesNorComesTwiceADay()
	{
		// With 5 revives the popup still shows on a new day, but the count stays 5 rather than
		// dropping to 3.
		var many = Play.Run(Returning + "RefillActive=1\nRefillDay=0\nTotalHearts=5\n", "wait 1; show");
		Assert.Contains("revives 5", many.Shown);
		Assert.Contains("RevivesRefilled", many.Shown);
		// RefillDay set to today: 1 revive stays 1, and no popup comes.
		var sameDay = Play.Run(Returning + "RefillActive=1\nRefillDay=" + DateTime.Now.Day + "\nTotalHearts=1\n", "wait 1; show");
		Assert.Contains("revives 1", sameDay.Shown);
		Assert.DoesNotContain("RevivesRefilled", sameDay.Shown);
	}

	[Fact]
	public void BackAndEscapeReturnFromTeamShopAndOptions()
	{
		var play = Play.Run(Returning, "press Team; wait 1.5; key escape; wait 1.5; show; press Shop; wait 2; press Back; wait 1.5; show; "
			+ "press Options; wait 1; key escape; wait 1.5; show; press Team; wait 1.5; press Shop; wait 2; key escape; wait 2; show");
		string[] shows = play.Shows;
		// Escape from Team, Back from Shop and escape from Options all land on the title's set of
		// screens.
		for (int i = 0; i < 3; i++) Assert.Contains("screens: ButtonAnimator, Transition, BlackBox\n", shows[i]);
		// A Shop opened from Team returns to Team's CopsScreen, not to the title.
		Assert.Contains("screens: Transition, BlackBox, CopsScreen\n", shows[3]);
	}

	[Fact]
	public void BackFromTheRewardScreensShopReturnsThereOnlyOnce()
	{
		var play = Play.Run(Strong(1), Win + "; press Shop; wait 3; key escape; wait 1.5; show; press Team; wait 2; press Back; wait 1.5; show; "
			+ "press Next; wait 6; press Pause; press Quit; wait 2; press Team; wait 2; press Back; wait 2; show", seed: 3);
		string[] shows = play.Shows;
		for (int i = 0; i < 2; i++)
		{
			Assert.Contains("MissionCompleteScreen", shows[i]);
			// Escape from Shop and Back from Team both return to the reward screen with its
			// buttons.
			Assert.Contains("Next, Team, Shop", shows[i]);
		}
		Assert.Contains("screens: ButtonAnimator", play.Shown);
		// After Next and a quit from the paused mission, Back from Team goes to the title, not to
		// the old reward screen.
		Assert.DoesNotContain("MissionCompleteScreen", play.Shown);
	}

	[Fact]
	public void BackFromGameOverTeamAndShopReturnsToGameOver()
	{
		var play = Play.Run(Weak, Lose + "; press Team; wait 2; press Back; wait 2; show; press ShopButton; wait 3; key escape; wait 2; show; "
			+ "press Team; wait 2; press Shop; wait 2.5; press Back; wait 2; show; press Back; wait 2; show", seed: 3);
		string[] shows = play.Shows;
		// Team, Shop, and finally Team after Shop all lead back to the game-over screen.
		foreach (int i in new[] { 0, 1, 3 }) Assert.Contains("GameOverScreen", shows[i]);
		// Shop opened through Team returns first to Team, and only the next Back reaches game
		// over.
		Assert.Contains("CopsScreen", shows[2]);
	}

	[Fact]
	public void TheStagePickerMovesThePictureAndSetsTheZone()
	{
		var play = Play.Run(Returning, "show; press StageRight; press StageRight; press StageRight; show; press StageLeft; press StageSelect; show; "
			+ "press StageLeft; press StageLeft; press StageSelect; show");
		string[] shows = play.Shows;
		// StageRight and StageLeft move only the picture. After three rights it shows Night while
		// the zone is still 0, and the zone changes only on StageSelect.
		Assert.Contains("stage: CityStreet  zone 0", shows[0]);
		Assert.Contains("stage: Night  zone 0", shows[1]);
		Assert.Contains("stage: Alley  zone 1", shows[2]);
		// Two lefts from Alley come back to CityStreet, and selecting it sets zone 0 again.
		Assert.Contains("stage: CityStreet  zone 0", shows[3]);
	}
}
