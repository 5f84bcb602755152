/*
 * Runs the game's menu and in-mission overlay UI from one scene-wide controller that other code
 * reaches through the static UI_SCRIPT. Awake looks up the canvas objects by path. Start restores
 * saved progress and settings from PlayerPrefs and plays the intro. Update polls static flags on
 * GameBoard and CharacterList to start the mission-complete and game-over sequences and to keep
 * the upgrade buttons and music volume in step. Button handlers start a transition animation, then
 * a coroutine that swaps screens after fixed delays, while static context flags record where a
 * screen was opened from so Back can return there. Purchases, ads and the tutorial each follow
 * request-then-deliver or step-by-step coroutine patterns that write their results to PlayerPrefs.
 */
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class UIScript : MonoBehaviour
{
	/// <summary>
	/// Assigned to the live instance in Awake. Other scripts reach this controller through it, and
	/// a later instance's Awake would replace it.
	/// </summary>
	[NonSerialized]
	public static UIScript UI_SCRIPT;

	/// <summary>
	/// Every GameObject reference from here down to revivesRefilled is overwritten in Awake by a
	/// path lookup, so values set in the inspector for them are not kept.
	/// </summary>
	public GameObject bottomButtons;

	public GameObject transitionScreen;

	public GameObject missionComplete;

	public GameObject missionRewardScreen;

	public GameObject missionBar;

	public GameObject blackBox;

	public GameObject missionDescription;

	public GameObject pauseButton;

	public GameObject copsScreen;

	public GameObject shopScreen;

	public GameObject pauseScreen;

	public GameObject gameOverScreen;

	public GameObject watchAdButton;

	public GameObject watchAdButton2;

	public GameObject reviveButton;

	public GameObject optionsScreen;

	public GameObject upgradeButton;

	public GameObject skillInfoButton;

	public GameObject tutorialScreen;

	public GameObject buyButton;

	public GameObject skillDescription;

	public GameObject skillDescription2;

	public GameObject blackOverlay;

	public GameObject copsScreenTopButtons;

	public GameObject copsScreenBotButtons;

	public GameObject shopScreenTopButtons;

	public GameObject characterUpgradeHealth;

	public GameObject characterUpgradeAttack;

	public GameObject characterUpgradeSkill;

	public GameObject rateUs;

	public GameObject selectButton;

	public GameObject warningPrompt;

	public GameObject warningPrompt2;

	public GameObject tutorialButton;

	public GameObject tutorialBox;

	public GameObject shopMask;

	public GameObject coinScroller;

	public GameObject shopGOButton;

	public GameObject civTutorial;

	public GameObject tarTutorial;

	public GameObject coinTop;

	public GameObject leaderTop;

	public GameObject missionRewardBotButtons;

	public GameObject thankYou;

	public GameObject missionCompleteAd;

	public GameObject moreRevivesButton;

	public GameObject revivesRefilled;

	/// <summary>
	/// Image on blackBox, fetched in Start. Its alpha is the screen dimming level: 0.6 behind
	/// popups and result screens, 0 during play.
	/// </summary>
	public Image blackBoxFade;

	/// <summary>
	/// MissionBar component. It is fetched again from missionBar's children each time a mission
	/// starts, restarts, resumes or leaves a mode tutorial, just before missionShow is called.
	/// </summary>
	public MissionBar missionBar2;

	public Transition transitionScript;

	public AudioClip themeSong;

	public AudioClip menuSong;

	public AudioClip shopSong;

	/// <summary>
	/// When false, Update forces the music volume to 0. It is cleared on the way into play or
	/// result screens and set again when menu screens take over.
	/// </summary>
	public bool UIPlayMusic = true;

	/// <summary>
	/// Lets playGame play its start sound only on the first press for this instance.
	/// </summary>
	public bool longPlay = true;

	/// <summary>
	/// Selects the fade-in cap in Update: 0.2 while the theme from Start plays, 0.3 once
	/// musicSelector has switched songs (it clears this flag).
	/// </summary>
	public bool themeVolume = true;

	/// <summary>
	/// Team membership flags. The first four start selected, and charsSelected starts at 4 to
	/// match. saveTeam and loadTeam persist them as 0/1 ints.
	/// </summary>
	[NonSerialized]
	public static bool blueCopSelected = true;

	[NonSerialized]
	public static bool redCopSelected = true;

	[NonSerialized]
	public static bool pinkCopSelected = true;

	[NonSerialized]
	public static bool detectiveSelected = true;

	[NonSerialized]
	public static bool robotSelected;

	[NonSerialized]
	public static bool purpleCopSelected;

	[NonSerialized]
	public static bool blackCopSelected;

	[NonSerialized]
	public static bool blondeCopSelected;

	[NonSerialized]
	public static bool eagleCopSelected;

	[NonSerialized]
	public static bool pinkRobotSelected;

	[NonSerialized]
	public static bool cowboyCopSelected;

	[NonSerialized]
	public static bool whiteCopSelected;

	/// <summary>
	/// shopSelect and Back refuse to leave with 3 or fewer characters selected and show
	/// warningPrompt instead.
	/// </summary>
	[NonSerialized]
	public static int charsSelected = 4;

	/// <summary>
	/// True until PlayerPrefs holds TutorialComplete = 1. While it is true, Start forces mission 0
	/// and transitionStart takes the guided tutorial path.
	/// </summary>
	[NonSerialized]
	public static bool tutorial = true;

	/// <summary>
	/// Current step of tutorialManager, from 1 to 11. Each step raises it by one.
	/// </summary>
	[NonSerialized]
	public static int tutorialStage = 1;

	/// <summary>
	/// When 0, a game over offers the revive ad (watchAdButton2) instead of the coin ad. rewardAd
	/// sets it back to 2 after granting that revive.
	/// </summary>
	[NonSerialized]
	public static int heartCounter = 2;

	/// <summary>
	/// Context flags recording where the cops or shop screen was opened from. Back chooses its
	/// return path from them, and backStart clears them all.
	/// </summary>
	[NonSerialized]
	public static bool copsInGame;

	[NonSerialized]
	public static bool shopInGame;

	[NonSerialized]
	public static bool copsShop;

	[NonSerialized]
	public static bool copsGameOver;

	[NonSerialized]
	public static bool shopGameOver;

	[NonSerialized]
	public static bool shopMissionComplete;

	[NonSerialized]
	public static bool tutorialIn;

	[NonSerialized]
	public static bool tutorialOut;

	/// <summary>
	/// Holds 0 or 1. A coin ad reward sets it to 1, so the next game over shows a disabled ad
	/// button and drops it back to 0. After a reward, ads are therefore offered only on every other
	/// game over.
	/// </summary>
	[NonSerialized]
	public static int adCounter;

	/// <summary>
	/// Counts reward steps reached in missionCompleteStart, which raises it three times. playGame
	/// resets it to 0.
	/// </summary>
	[NonSerialized]
	public static int missionRewardText;

	/// <summary>
	/// Effect flags raised at fixed moments: coinExplosion after the reward tally, coinExplosionGO
	/// after a coin ad reward, coinExplosionSHOP for one second after a coin-pack purchase.
	/// </summary>
	[NonSerialized]
	public static bool coinExplosion;

	[NonSerialized]
	public static bool starExplosion;

	[NonSerialized]
	public static bool coinExplosionGO;

	[NonSerialized]
	public static bool coinExplosionSHOP;

	/// <summary>
	/// True for missions 6 and 8 and set in transitionStart. It keeps the overlay dark and holds
	/// back the mission bar and pause button until modeTutorialClose runs.
	/// </summary>
	[NonSerialized]
	public static bool modeTutorial;

	/// <summary>
	/// Loaded in Start from CoinDoubler == 1. rewardAd doubles its 50-coin ad reward when this is
	/// set.
	/// </summary>
	[NonSerialized]
	public static bool coinDoublerOwned;

	[NonSerialized]
	public static object storePrice1;

	[NonSerialized]
	public static object storePrice2;

	[NonSerialized]
	public static object storePrice3;

	[NonSerialized]
	public static object storePrice4;

	[NonSerialized]
	public static object storePrice5;

	[NonSerialized]
	public static object storePrice6;

	[NonSerialized]
	public static object storePrice7;

	/// <summary>
	/// shopFade and optionsFade are raised while a store or restore request or a popup is pending.
	/// purchaseFailed, removeThankYou, hideWarning and dailyRewardClose lower them.
	/// </summary>
	[NonSerialized]
	public static bool adValueShow;

	[NonSerialized]
	public static bool shopValueShow;

	[NonSerialized]
	public static bool shopFade;

	[NonSerialized]
	public static bool optionsFade;

	/// <summary>
	/// Coins added by the most recent coin-pack delivery.
	/// </summary>
	[NonSerialized]
	public static int coinBoughtAmount;

	/// <summary>
	/// Last delivered item: 1 is the doubler, 2 to 5 are coin packs, 6 and 7 are revive packs.
	/// removeThankYou plays the coin effect only for 2 to 5.
	/// </summary>
	[NonSerialized]
	public static int shopItem;

	[NonSerialized]
	public static bool shopAndCopsGameOver;

	/// <summary>
	/// Set by a successful restore so that deliverBuyDoubler skips the thank-you popup.
	/// </summary>
	[NonSerialized]
	public static bool doublerRestored;

	[NonSerialized]
	public static bool restorePurchaseButton = true;

	[NonSerialized]
	public static bool restoreSuccess = true;

	/// <summary>
	/// Language flags. The handlers at the end of the class set them.
	/// </summary>
	[NonSerialized]
	public static bool englishMode = true;

	[NonSerialized]
	public static bool frenchMode;

	[NonSerialized]
	public static bool spanishMode;

	[NonSerialized]
	public static bool portugueseMode;

	[NonSerialized]
	public static bool germanMode;

	[NonSerialized]
	public static bool koreanMode;

	[NonSerialized]
	public static bool japaneseMode;

	[NonSerialized]
	public static bool chineseTraditionalMode;

	[NonSerialized]
	public static bool chineseSimplifiedMode;

	/// <summary>
	/// Raised once by Start, 0.75 s into the intro.
	/// </summary>
	[NonSerialized]
	public static bool startFade;

	/// <summary>
	/// Set after missions 5, 9, 15, 19 and so on when an ad is ready. playGame then shows
	/// missionCompleteAd before loading the next mission, and both rewardAd and closing that popup
	/// clear it.
	/// </summary>
	[NonSerialized]
	public static bool nextMissionPlayAd;

	/// <summary>
	/// Marks a revive pack bought from the game-over screen so that deliverSmallHearts skips the
	/// thank-you popup.
	/// </summary>
	[NonSerialized]
	public static bool quickRevives;

	/// <summary>
	/// Stays true until Start's intro transition exits.
	/// </summary>
	[NonSerialized]
	public static bool fadeOn = true;

	/// <summary>
	/// Coin scroller's starting y, captured in Start. Every exit from the shop moves the scroller
	/// back to it.
	/// </summary>
	public int maskPos;

	/// <summary>
	/// rated is set once the rate popup closes. ratedShow is raised by a mission-complete sequence
	/// and cleared by quitGame. Together they gate the mission-11 rate popup in playGame.
	/// </summary>
	public bool rated;

	public bool ratedShow;

	/// <summary>
	/// Blocks a second store request until the matching deliver* coroutine or purchaseFailed clears
	/// it.
	/// </summary>
	public bool buyPressed;

	/// <summary>
	/// Price labels filled by getPrices, by index, in the same order as the prices it receives.
	/// </summary>
	public Text[] TextArray;

	public void Awake()
	{
		// Sets a 60 fps target. A sleepTimeout of -1 keeps the device screen from dimming.
		Application.targetFrameRate = 60;
		Screen.sleepTimeout = -1;
		// Published before the lookups. Other code reaches this instance through UI_SCRIPT.
		UI_SCRIPT = this;
		// GameObject.Find returns only active objects, so each path must exist and be active when
		// Awake runs, or the field is null. Later SetActive calls depend on these references.
		bottomButtons = GameObject.Find("Scene/Canvas/UIManager/ButtonAnimator");
		transitionScreen = GameObject.Find("Scene/Canvas/UIManager/Transition");
		missionComplete = GameObject.Find("Scene/Canvas/UIManager/MissionComplete");
		missionBar = GameObject.Find("Scene/Canvas/UIManager/MissionBar");
		missionDescription = GameObject.Find("Scene/Canvas/UIManager/MissionDescription");
		blackBox = GameObject.Find("Scene/Canvas/UIManager/BlackBox");
		missionRewardScreen = GameObject.Find("Scene/Canvas/UIManager/MissionCompleteScreen");
		missionRewardBotButtons = GameObject.Find("Scene/Canvas/UIManager/MissionCompleteScreen/BotComplete");
		rateUs = GameObject.Find("Scene/Canvas/UIManager/RateUs");
		pauseButton = GameObject.Find("Scene/Canvas/UIManager/Pause");
		copsScreen = GameObject.Find("Scene/Canvas/UIManager/CopsScreen");
		shopScreen = GameObject.Find("Scene/Canvas/UIManager/ShopScreen");
		pauseScreen = GameObject.Find("Scene/Canvas/UIManager/PauseScreen");
		gameOverScreen = GameObject.Find("Scene/Canvas/UIManager/GameOverScreen");
		watchAdButton = GameObject.Find("Scene/Canvas/UIManager/GameOverScreen/BotButtons/BotAnimator/WatchAd");
		watchAdButton2 = GameObject.Find("Scene/Canvas/UIManager/GameOverScreen/BotButtons/BotAnimator/WatchAd2");
		reviveButton = GameObject.Find("Scene/Canvas/UIManager/GameOverScreen/BotButtons/BotAnimator/Revive");
		shopGOButton = GameObject.Find("Scene/Canvas/UIManager/GameOverScreen/BotButtons/BotAnimator/Revive/ShopButton");
		optionsScreen = GameObject.Find("Scene/Canvas/UIManager/OptionsScreen");
		upgradeButton = GameObject.Find("Scene/Canvas/UIManager/CopsScreen/StatBox/UnlockButton");
		skillInfoButton = GameObject.Find("Scene/Canvas/UIManager/CopsScreen/StatBox/SkillInfoButton");
		buyButton = GameObject.Find("Scene/Canvas/UIManager/CopsScreen/StatBox/BuyButton");
		skillDescription = GameObject.Find("Scene/Canvas/UIManager/CopsScreen/StatBox/SkillInfoAnimator");
		skillDescription2 = GameObject.Find("Scene/Canvas/UIManager/CopsScreen/StatBox/SkillInfoAnimator/SkillInfo");
		blackOverlay = GameObject.Find("Scene/Canvas/UIManager/CopsScreen/StatBox/BlackOverlay");
		copsScreenTopButtons = GameObject.Find("Scene/Canvas/UIManager/CopsScreen/TopButtons");
		copsScreenBotButtons = GameObject.Find("Scene/Canvas/UIManager/CopsScreen/BottomButtons");
		shopScreenTopButtons = GameObject.Find("Scene/Canvas/UIManager/ShopScreen/TopComplete");
		characterUpgradeHealth = GameObject.Find("Scene/Canvas/UIManager/CopsScreen/StatBox/UpgradeButtons/UpgradeButton1");
		characterUpgradeAttack = GameObject.Find("Scene/Canvas/UIManager/CopsScreen/StatBox/UpgradeButtons/UpgradeButton2");
		characterUpgradeSkill = GameObject.Find("Scene/Canvas/UIManager/CopsScreen/StatBox/UpgradeButtons/UpgradeButton3");
		warningPrompt = GameObject.Find("Scene/Canvas/UIManager/CopsScreen/WarningButton");
		warningPrompt2 = GameObject.Find("Scene/Canvas/UIManager/OptionsScreen/WarningButton2");
		selectButton = GameObject.Find("Scene/Canvas/UIManager/CopsScreen/BottomButtons/ButtonsAnimator/SelectButton");
		tutorialButton = GameObject.Find("Scene/Canvas/UIManager/TutorialAnimator/TutorialBox/TutorialButton");
		tutorialBox = GameObject.Find("Scene/Canvas/UIManager/TutorialAnimator");
		shopMask = GameObject.Find("Scene/Canvas/UIManager/ShopScreen/ShopBackgroundPanel");
		coinScroller = GameObject.Find("Scene/Canvas/UIManager/ShopScreen/ShopBackgroundPanel/CoinScroller");
		civTutorial = GameObject.Find("Scene/Canvas/UIManager/Civilians");
		tarTutorial = GameObject.Find("Scene/Canvas/UIManager/Targets");
		coinTop = GameObject.Find("Scene/Canvas/UIManager/CoinTop");
		leaderTop = GameObject.Find("Scene/Canvas/UIManager/LeaderTop");
		thankYou = GameObject.Find("Scene/Canvas/UIManager/ShopScreen/ThankYou");
		missionCompleteAd = GameObject.Find("Scene/Canvas/UIManager/MissionCompleteAd");
		moreRevivesButton = GameObject.Find("Scene/Canvas/UIManager/GameOverScreen/BotButtons/BotAnimator/Revive/MoreRevives");
		revivesRefilled = GameObject.Find("Scene/Canvas/UIManager/RevivesRefilled");
	}

	public IEnumerator Start()
	{
		// A stored 0 means on. Because GetInt returns 0 for a missing key, music and sound start
		// enabled on a fresh install.
		int num2 = PlayerPrefs.GetInt("MusicOn");
		if (num2 == 0)
		{
			GameBoard.musicOn = true;
		}
		else
		{
			GameBoard.musicOn = false;
		}
		int num3 = PlayerPrefs.GetInt("SoundOn");
		if (num3 == 0)
		{
			GameBoard.audioOn = true;
		}
		else
		{
			GameBoard.audioOn = false;
		}
		// blackBox starts fully transparent; its alpha is later raised to 0.6 for overlays.
		transitionScript = transitionScreen.GetComponent<Transition>();
		blackBoxFade = blackBox.GetComponent<Image>();
		int num4 = 0;
		Color color = blackBoxFade.color;
		color.a = num4;
		blackBoxFade.color = color;
		// 0 means no saved mission, so play starts at mission 1.
		GameBoard.currentMission = PlayerPrefs.GetInt("CurrentMission");
		if (GameBoard.currentMission == 0)
		{
			GameBoard.currentMission = 1;
		}
		GameBoard.missionDisplay = PlayerPrefs.GetInt("MissionDisplay");
		GameBoard.totalGold = PlayerPrefs.GetInt("TotalGold");
		GameBoard.totalHearts = PlayerPrefs.GetInt("TotalHearts");
		int num5 = 0;
		num5 = PlayerPrefs.GetInt("CoinDoubler");
		if (num5 == 1)
		{
			coinDoublerOwned = true;
		}
		// After the tutorial is complete, all three upgrade levels of every character are loaded
		// from PlayerPrefs.
		int num6 = PlayerPrefs.GetInt("TutorialComplete");
		if (num6 == 1)
		{
			tutorial = false;
			CharacterList.blueCopHPUpgrade = PlayerPrefs.GetInt("BlueCopHPUpgrade");
			CharacterList.blueCopATKUpgrade = PlayerPrefs.GetInt("BlueCopATKUpgrade");
			CharacterList.blueCopSKLUpgrade = PlayerPrefs.GetInt("BlueCopSKLUpgrade");
			CharacterList.redCopHPUpgrade = PlayerPrefs.GetInt("RedCopHPUpgrade");
			CharacterList.redCopATKUpgrade = PlayerPrefs.GetInt("RedCopATKUpgrade");
			CharacterList.redCopSKLUpgrade = PlayerPrefs.GetInt("RedCopSKLUpgrade");
			CharacterList.pinkCopHPUpgrade = PlayerPrefs.GetInt("PinkCopHPUpgrade");
			CharacterList.pinkCopATKUpgrade = PlayerPrefs.GetInt("PinkCopATKUpgrade");
			CharacterList.pinkCopSKLUpgrade = PlayerPrefs.GetInt("PinkCopSKLUpgrade");
			CharacterList.detectiveHPUpgrade = PlayerPrefs.GetInt("DetectiveHPUpgrade");
			CharacterList.detectiveATKUpgrade = PlayerPrefs.GetInt("DetectiveATKUpgrade");
			CharacterList.detectiveSKLUpgrade = PlayerPrefs.GetInt("DetectiveSKLUpgrade");
			CharacterList.robotHPUpgrade = PlayerPrefs.GetInt("RobotHPUpgrade");
			CharacterList.robotATKUpgrade = PlayerPrefs.GetInt("RobotATKUpgrade");
			CharacterList.robotSKLUpgrade = PlayerPrefs.GetInt("RobotSKLUpgrade");
			CharacterList.purpleCopHPUpgrade = PlayerPrefs.GetInt("PurpleCopHPUpgrade");
			CharacterList.purpleCopATKUpgrade = PlayerPrefs.GetInt("PurpleCopATKUpgrade");
			CharacterList.purpleCopSKLUpgrade = PlayerPrefs.GetInt("PurpleCopSKLUpgrade");
			CharacterList.blackCopHPUpgrade = PlayerPrefs.GetInt("BlackCopHPUpgrade");
			CharacterList.blackCopATKUpgrade = PlayerPrefs.GetInt("BlackCopATKUpgrade");
			CharacterList.blackCopSKLUpgrade = PlayerPrefs.GetInt("BlackCopSKLUpgrade");
			CharacterList.blondeCopHPUpgrade = PlayerPrefs.GetInt("BlondeCopHPUpgrade");
			CharacterList.blondeCopATKUpgrade = PlayerPrefs.GetInt("BlondeCopATKUpgrade");
			CharacterList.blondeCopSKLUpgrade = PlayerPrefs.GetInt("BlondeCopSKLUpgrade");
			CharacterList.eagleCopHPUpgrade = PlayerPrefs.GetInt("EagleCopHPUpgrade");
			CharacterList.eagleCopATKUpgrade = PlayerPrefs.GetInt("EagleCopATKUpgrade");
			CharacterList.eagleCopSKLUpgrade = PlayerPrefs.GetInt("EagleCopSKLUpgrade");
			CharacterList.pinkRobotHPUpgrade = PlayerPrefs.GetInt("PinkRobotHPUpgrade");
			CharacterList.pinkRobotATKUpgrade = PlayerPrefs.GetInt("PinkRobotATKUpgrade");
			CharacterList.pinkRobotSKLUpgrade = PlayerPrefs.GetInt("PinkRobotSKLUpgrade");
			CharacterList.cowboyCopHPUpgrade = PlayerPrefs.GetInt("CowboyCopHPUpgrade");
			CharacterList.cowboyCopATKUpgrade = PlayerPrefs.GetInt("CowboyCopATKUpgrade");
			CharacterList.cowboyCopSKLUpgrade = PlayerPrefs.GetInt("CowboyCopSKLUpgrade");
			CharacterList.whiteCopHPUpgrade = PlayerPrefs.GetInt("WhiteCopHPUpgrade");
			CharacterList.whiteCopATKUpgrade = PlayerPrefs.GetInt("WhiteCopATKUpgrade");
			CharacterList.whiteCopSKLUpgrade = PlayerPrefs.GetInt("WhiteCopSKLUpgrade");
		}
		else
		{
			// First run: seeds upgrade levels, with nonzero values only for the starting four
			// characters, and writes 3 revives. Only those four characters are then loaded back
			// into CharacterList.
			PlayerPrefs.SetInt("BlueCopHPUpgrade", 1);
			PlayerPrefs.SetInt("BlueCopATKUpgrade", 0);
			PlayerPrefs.SetInt("BlueCopSKLUpgrade", 1);
			PlayerPrefs.SetInt("RedCopHPUpgrade", 0);
			PlayerPrefs.SetInt("RedCopATKUpgrade", 1);
			PlayerPrefs.SetInt("RedCopSKLUpgrade", 1);
			PlayerPrefs.SetInt("PinkCopHPUpgrade", 0);
			PlayerPrefs.SetInt("PinkCopATKUpgrade", 2);
			PlayerPrefs.SetInt("PinkCopSKLUpgrade", 0);
			PlayerPrefs.SetInt("DetectiveHPUpgrade", 0);
			PlayerPrefs.SetInt("DetectiveATKUpgrade", 0);
			PlayerPrefs.SetInt("DetectiveSKLUpgrade", 2);
			PlayerPrefs.SetInt("RobotHPUpgrade", 0);
			PlayerPrefs.SetInt("RobotATKUpgrade", 0);
			PlayerPrefs.SetInt("RobotSKLUpgrade", 0);
			PlayerPrefs.SetInt("PurpleCopHPUpgrade", 0);
			PlayerPrefs.SetInt("PurpleCopATKUpgrade", 0);
			PlayerPrefs.SetInt("PurpleCopSKLUpgrade", 0);
			PlayerPrefs.SetInt("BlackCopHPUpgrade", 0);
			PlayerPrefs.SetInt("BlackCopATKUpgrade", 0);
			PlayerPrefs.SetInt("BlackCopSKLUpgrade", 0);
			PlayerPrefs.SetInt("BlondeCopHPUpgrade", 0);
			PlayerPrefs.SetInt("BlondeCopATKUpgrade", 0);
			PlayerPrefs.SetInt("BlondeCopSKLUpgrade", 0);
			PlayerPrefs.SetInt("EagleCopHPUpgrade", 0);
			PlayerPrefs.SetInt("EagleCopATKUpgrade", 0);
			PlayerPrefs.SetInt("EagleCopSKLUpgrade", 0);
			PlayerPrefs.SetInt("PinkRobotHPUpgrade", 0);
			PlayerPrefs.SetInt("PinkRobotATKUpgrade", 0);
			PlayerPrefs.SetInt("PinkRobotSKLUpgrade", 0);
			PlayerPrefs.SetInt("CowboyCopHPUpgrade", 0);
			PlayerPrefs.SetInt("CowboyCopATKUpgrade", 0);
			PlayerPrefs.SetInt("CowboyCopSKLUpgrade", 0);
			PlayerPrefs.SetInt("WhiteCopHPUpgrade", 0);
			PlayerPrefs.SetInt("WhiteCopATKUpgrade", 0);
			PlayerPrefs.SetInt("WhiteCopSKLUpgrade", 0);
			PlayerPrefs.SetInt("TotalHearts", 3);
			CharacterList.blueCopHPUpgrade = PlayerPrefs.GetInt("BlueCopHPUpgrade");
			CharacterList.blueCopATKUpgrade = PlayerPrefs.GetInt("BlueCopATKUpgrade");
			CharacterList.blueCopSKLUpgrade = PlayerPrefs.GetInt("BlueCopSKLUpgrade");
			CharacterList.redCopHPUpgrade = PlayerPrefs.GetInt("RedCopHPUpgrade");
			CharacterList.redCopATKUpgrade = PlayerPrefs.GetInt("RedCopATKUpgrade");
			CharacterList.redCopSKLUpgrade = PlayerPrefs.GetInt("RedCopSKLUpgrade");
			CharacterList.pinkCopHPUpgrade = PlayerPrefs.GetInt("PinkCopHPUpgrade");
			CharacterList.pinkCopATKUpgrade = PlayerPrefs.GetInt("PinkCopATKUpgrade");
			CharacterList.pinkCopSKLUpgrade = PlayerPrefs.GetInt("PinkCopSKLUpgrade");
			CharacterList.detectiveHPUpgrade = PlayerPrefs.GetInt("DetectiveHPUpgrade");
			CharacterList.detectiveATKUpgrade = PlayerPrefs.GetInt("DetectiveATKUpgrade");
			CharacterList.detectiveSKLUpgrade = PlayerPrefs.GetInt("DetectiveSKLUpgrade");
		}
		// The tutorial runs as mission 0, which zoneControlManager maps to zone 0.
		if (tutorial)
		{
			GameBoard.currentMission = 0;
		}
		// Intro timeline: the transition covers the screen. At 0.75 s the title fade and
		// bottom-button coroutine start. At 1.0 s the transition exits and the looping theme
		// starts at volume 0.1, which Update then raises.
		transitionScript.transitionAnimStart();
		yield return new WaitForSeconds(0.75f);
		startFade = true;
		StartCoroutine_Auto(titleScreenStart());
		yield return new WaitForSeconds(0.25f);
		fadeOn = false;
		transitionScript.transitionAnimExit();
		GetComponent<AudioSource>().clip = themeSong;
		GetComponent<AudioSource>().volume = 0.1f;
		GetComponent<AudioSource>().loop = true;
		GetComponent<AudioSource>().Play();
		themeVolume = true;
		// A saved custom team replaces the four default selections.
		int num7 = PlayerPrefs.GetInt("CustomTeam");
		if (num7 == 1)
		{
			loadTeam();
		}
		// Captured after the intro, before any shop visit has scrolled the coin list.
		maskPos = (int)coinScroller.GetComponent<RectTransform>().anchoredPosition.y;
		yield return new WaitForSeconds(0.5f);
		// Daily revive refill. RefillActive 0 means first launch, so only today's day of the month
		// is recorded. Later launches on a different day number show the refill popup, store the
		// new day and raise hearts to 3 if they are 2 or fewer. Example: stored 14, today 15,
		// hearts 1 become 3, while 5 hearts stay 5.
		int num8 = PlayerPrefs.GetInt("RefillActive");
		if (num8 == 0)
		{
			DateTime dateTime = DateTime.Now;
			DateTime dateTime2 = Convert.ToDateTime(dateTime);
			PlayerPrefs.SetInt("RefillDay", dateTime2.Day);
			PlayerPrefs.SetInt("RefillActive", 1);
		}
		else if (num8 == 1)
		{
			DateTime dateTime3 = DateTime.Now;
			DateTime dateTime4 = Convert.ToDateTime(dateTime3);
			int @int = PlayerPrefs.GetInt("RefillDay");
			// Only the day-of-month number is compared, not the month or year.
			if (dateTime4.Day != @int)
			{
				shopFade = true;
				revivesRefilled.SetActive(true);
				revivesRefilled.GetComponent<Animator>().enabled = true;
				PlayerPrefs.SetInt("RefillDay", dateTime4.Day);
				if (GameBoard.totalHearts <= 2)
				{
					GameBoard.totalHearts = 3;
					PlayerPrefs.SetInt("TotalHearts", GameBoard.totalHearts);
				}
			}
		}
	}

	public void Update()
	{
		// Escape, which is also the Android back key, steps back only from the shop, cops or
		// options screens.
		if (Input.GetKeyDown(KeyCode.Escape) && (shopScreen.activeSelf || copsScreen.activeSelf || optionsScreen.activeSelf))
		{
			Back();
		}
		// Other scripts raise these flags. Clearing each one before starting its coroutine makes
		// the sequence run once per raise instead of once per frame.
		if (GameBoard.missionCompleteText)
		{
			GameBoard.missionCompleteText = false;
			StartCoroutine_Auto(missionCompleteStart());
		}
		if (GameBoard.missionFailed)
		{
			GameBoard.missionFailed = false;
			StartCoroutine_Auto(gameOverScreenStart());
		}
		// If allowBuy is set, the unlock button shows and skill info moves to x 140. Otherwise
		// each of the three upgrade buttons is hidden when its *Disable flag is set, or shown and
		// clickable only if totalGold covers its price. For example, 300 gold against a 500 price
		// leaves the button visible but inert.
		if (CharacterList.allowBuy)
		{
			characterUpgradeHealth.SetActive(false);
			characterUpgradeAttack.SetActive(false);
			characterUpgradeSkill.SetActive(false);
			upgradeButton.SetActive(true);
			skillInfoButton.SetActive(true);
			Vector2 anchoredPosition = skillInfoButton.GetComponent<RectTransform>().anchoredPosition;
			anchoredPosition.x = 140;
			skillInfoButton.GetComponent<RectTransform>().anchoredPosition = anchoredPosition;
		}
		else
		{
			upgradeButton.SetActive(false);
			skillInfoButton.SetActive(true);
			Vector2 anchoredPosition2 = skillInfoButton.GetComponent<RectTransform>().anchoredPosition;
			anchoredPosition2.x = 0;
			skillInfoButton.GetComponent<RectTransform>().anchoredPosition = anchoredPosition2;
			if (!CharacterList.healthDisable)
			{
				characterUpgradeHealth.SetActive(true);
				characterUpgradeHealth.GetComponent<Button>().interactable = GameBoard.totalGold >= CharacterList.healthPrice;
			}
			else
			{
				characterUpgradeHealth.SetActive(false);
			}
			if (!CharacterList.attackDisable)
			{
				characterUpgradeAttack.SetActive(true);
				characterUpgradeAttack.GetComponent<Button>().interactable = GameBoard.totalGold >= CharacterList.attackPrice;
			}
			else
			{
				characterUpgradeAttack.SetActive(false);
			}
			if (!CharacterList.skillDisable)
			{
				characterUpgradeSkill.SetActive(true);
				characterUpgradeSkill.GetComponent<Button>().interactable = GameBoard.totalGold >= CharacterList.skillPrice;
			}
			else
			{
				characterUpgradeSkill.SetActive(false);
			}
		}
		// Re-evaluated every frame, so the select button follows SelectText.disableText with no
		// event wiring.
		if (SelectText.disableText)
		{
			selectButton.GetComponent<Button>().interactable = false;
		}
		else
		{
			selectButton.GetComponent<Button>().interactable = true;
		}
		// Music off, or UIPlayMusic false, mutes at once. Otherwise the volume rises 0.05 per
		// second up to 0.2 for the theme or 0.3 after a song change, so Start's 0.1 reaches 0.2 in
		// about two seconds. The cap is tested before each step, so one frame can carry the volume
		// slightly past it.
		if (!GameBoard.musicOn || !UIPlayMusic)
		{
			GetComponent<AudioSource>().volume = 0f;
		}
		else if (themeVolume && !(GetComponent<AudioSource>().volume > 0.2f))
		{
			GetComponent<AudioSource>().volume = GetComponent<AudioSource>().volume + 0.05f * Time.deltaTime;
		}
		else if (!themeVolume && !(GetComponent<AudioSource>().volume > 0.3f))
		{
			GetComponent<AudioSource>().volume = GetComponent<AudioSource>().volume + 0.05f * Time.deltaTime;
		}
	}

	public void playGame()
	{
		// Plays the start sound only on the first press.
		if (longPlay)
		{
			UIAudio.UI_AUDIO.playSound();
			longPlay = false;
		}
		// Leaving menus for play clears menu context and reward state and mutes menu music.
		copsInGame = false;
		coinTop.SetActive(false);
		leaderTop.SetActive(false);
		shopInGame = false;
		coinExplosion = false;
		coinExplosionGO = false;
		missionRewardText = 0;
		UIPlayMusic = false;
		// Mission 11 may first show the rate popup, otherwise a pending interstitial ad, otherwise
		// the mission loads directly. Each popup path starts transitionStart itself when it
		// closes.
		if (GameBoard.currentMission == 11 && !rated && ratedShow)
		{
			StartCoroutine_Auto(rateUsStart());
		}
		else if (nextMissionPlayAd)
		{
			StartCoroutine_Auto(nextMissionAd());
		}
		else
		{
			transitionScript.transitionAnimStart();
			StartCoroutine_Auto(transitionStart());
		}
	}

	public void copsSelect()
	{
		// Switches to the menu song, then opens the cops screen under the transition.
		musicSelector(menuSong);
		coinExplosion = false;
		coinExplosionGO = false;
		transitionScript.transitionAnimStart();
		StartCoroutine_Auto(copsScreenStart());
	}

	public void shopSelect()
	{
		// Opening the shop requires at least 4 selected characters.
		if (charsSelected <= 3)
		{
			warningPrompt.SetActive(true);
			UIAudio.UI_AUDIO.errorSound();
		}
		else
		{
			// The cops screen was reached from a game over. This is recorded so that Back from the
			// shop returns to the cops screen first.
			if (copsGameOver)
			{
				shopAndCopsGameOver = true;
			}
			musicSelector(shopSong);
			coinExplosion = false;
			coinExplosionGO = false;
			transitionScript.transitionAnimStart();
			StartCoroutine_Auto(shopScreenStart());
		}
	}

	/// <summary>
	/// The two checks are complementary, so either the warning shows or exactly one return path
	/// runs. Branch order matters: shopAndCopsGameOver can be true together with copsGameOver and
	/// must be tested first.
	/// </summary>
	public void Back()
	{
		if (charsSelected <= 3)
		{
			warningPrompt.SetActive(true);
			UIAudio.UI_AUDIO.errorSound();
		}
		if (charsSelected > 3)
		{
			transitionScript.transitionAnimStart();
			// The shop was opened from the game-over cops screen. Back returns to the cops screen,
			// leaving copsGameOver set for the next Back, and restores the shop scroller.
			if (shopAndCopsGameOver)
			{
				copsSelect();
				shopAndCopsGameOver = false;
				shopMask.SetActive(false);
				shopMask.GetComponent<Mask>().enabled = false;
				Vector2 anchoredPosition = coinScroller.GetComponent<RectTransform>().anchoredPosition;
				anchoredPosition.y = maskPos;
				coinScroller.GetComponent<RectTransform>().anchoredPosition = anchoredPosition;
			}
			else if (copsGameOver)
			{
				StartCoroutine_Auto(backStart());
				GameBoard.jingleLoopPlay = true;
				Color color = blackBoxFade.color;
				color.a = 0.6f;
				blackBoxFade.color = color;
				UIPlayMusic = false;
				gameOverScreen.SetActive(true);
			}
			else if (shopGameOver)
			{
				StartCoroutine_Auto(backStart());
				GameBoard.jingleLoopPlay = true;
				Color color3 = blackBoxFade.color;
				color3.a = 0.6f;
				blackBoxFade.color = color3;
				UIPlayMusic = false;
				gameOverScreen.SetActive(true);
			}
			else if (shopMissionComplete)
			{
				StartCoroutine_Auto(backStart());
				GameBoard.jingleLoopPlay = true;
				Color color5 = blackBoxFade.color;
				color5.a = 0.6f;
				blackBoxFade.color = color5;
				UIPlayMusic = false;
				missionRewardScreen.SetActive(true);
				RewardCoinValue.resetValue = true;
			}
			else if (!copsInGame && !copsShop)
			{
				StartCoroutine_Auto(titleScreenStart());
				StartCoroutine_Auto(backStart());
				shopMask.SetActive(false);
				shopMask.GetComponent<Mask>().enabled = false;
				Vector2 anchoredPosition2 = coinScroller.GetComponent<RectTransform>().anchoredPosition;
				anchoredPosition2.y = maskPos;
				coinScroller.GetComponent<RectTransform>().anchoredPosition = anchoredPosition2;
			}
			else if (copsShop)
			{
				copsSelect();
				copsShop = false;
				shopMask.SetActive(false);
				shopMask.GetComponent<Mask>().enabled = false;
				Vector2 anchoredPosition3 = coinScroller.GetComponent<RectTransform>().anchoredPosition;
				anchoredPosition3.y = maskPos;
				coinScroller.GetComponent<RectTransform>().anchoredPosition = anchoredPosition3;
			}
			else if (!copsGameOver && copsInGame)
			{
				StartCoroutine_Auto(backStart());
				gameOverScreen.SetActive(false);
				Color color7 = blackBoxFade.color;
				color7.a = 0.6f;
				blackBoxFade.color = color7;
				UIPlayMusic = false;
				GameBoard.jingleLoopPlay = true;
				RewardCoinValue.resetValue = true;
				GameBoard.GAME_BOARD.rewardJingleAgain();
			}
		}
	}

	/// <summary>
	/// Runs 0.3 s after Back starts the transition, so the swap happens while the transition covers
	/// the screen. It hides every menu screen, restores the shop scroller and clears all context
	/// flags, so callers must read those flags before starting it.
	/// </summary>
	public IEnumerator backStart()
	{
		yield return new WaitForSeconds(0.3f);
		copsScreen.SetActive(false);
		shopScreen.SetActive(false);
		copsScreenBotButtons.SetActive(false);
		copsScreenTopButtons.SetActive(false);
		shopScreenTopButtons.SetActive(false);
		optionsScreen.SetActive(false);
		// The title background comes back only when the screens were not opened from inside a
		// mission.
		if (!copsInGame && !shopInGame)
		{
			UIBackground.hide = false;
		}
		shopMask.SetActive(false);
		shopMask.GetComponent<Mask>().enabled = false;
		Vector2 anchoredPosition = coinScroller.GetComponent<RectTransform>().anchoredPosition;
		anchoredPosition.y = maskPos;
		coinScroller.GetComponent<RectTransform>().anchoredPosition = anchoredPosition;
		transitionScript.transitionAnimExit();
		copsGameOver = false;
		shopGameOver = false;
		copsInGame = false;
		shopInGame = false;
		copsShop = false;
		shopMissionComplete = false;
	}

	/// <summary>
	/// The options screen follows the same pattern: transition in, swap at 0.3 s, transition out.
	/// </summary>
	public void optionsButton()
	{
		transitionScript.transitionAnimStart();
		StartCoroutine_Auto(optionsScreenStart());
	}

	public IEnumerator optionsScreenStart()
	{
		yield return new WaitForSeconds(0.3f);
		bottomButtons.SetActive(false);
		optionsScreen.SetActive(true);
		transitionScript.transitionAnimExit();
	}

	/// <summary>
	/// Shows the title's bottom buttons 0.3 s after the caller starts its transition.
	/// </summary>
	public IEnumerator titleScreenStart()
	{
		yield return new WaitForSeconds(0.3f);
		bottomButtons.SetActive(true);
	}

	/// <summary>
	/// transitionExit runs in parallel and fires at 0.5 s. Screens swap at 0.3 s underneath it, and
	/// the top and bottom button rows appear at 0.6 s.
	/// </summary>
	public IEnumerator copsScreenStart()
	{
		StartCoroutine_Auto(transitionExit());
		yield return new WaitForSeconds(0.3f);
		shopScreen.SetActive(false);
		bottomButtons.SetActive(false);
		copsScreen.SetActive(true);
		yield return new WaitForSeconds(0.3f);
		copsScreenTopButtons.SetActive(true);
		copsScreenBotButtons.SetActive(true);
	}

	/// <summary>
	/// The mask is enabled only 0.8 s in, after the top buttons appear. Every exit path disables it
	/// again and resets coinScroller to maskPos.
	/// </summary>
	public IEnumerator shopScreenStart()
	{
		StartCoroutine_Auto(transitionExit());
		yield return new WaitForSeconds(0.3f);
		copsScreen.SetActive(false);
		bottomButtons.SetActive(false);
		shopScreen.SetActive(true);
		shopMask.SetActive(true);
		yield return new WaitForSeconds(0.3f);
		shopScreenTopButtons.SetActive(true);
		yield return new WaitForSeconds(0.5f);
		shopMask.GetComponent<Mask>().enabled = true;
	}

	public IEnumerator missionCompleteStart()
	{
		// After missions 5, 9, 15, 19 and the same pattern up to 79, nextMissionPlayAd follows ad
		// availability. Other missions leave it unchanged.
		if (GameBoard.currentMission == 5 || GameBoard.currentMission == 9 || GameBoard.currentMission == 15 || GameBoard.currentMission == 19 || GameBoard.currentMission == 25 || GameBoard.currentMission == 29 || GameBoard.currentMission == 35 || GameBoard.currentMission == 39 || GameBoard.currentMission == 45 || GameBoard.currentMission == 49 || GameBoard.currentMission == 55 || GameBoard.currentMission == 59 || GameBoard.currentMission == 65 || GameBoard.currentMission == 69 || GameBoard.currentMission == 75 || GameBoard.currentMission == 79)
		{
			if (PluginsManager.Instance.IsAdAvailable())
			{
				nextMissionPlayAd = true;
			}
			else
			{
				nextMissionPlayAd = false;
			}
		}
		// Timeline: at 0.2 s the banner and dim overlay appear. At 2.2 s the reward screen
		// appears. The killed text, kill value, bonus text, reward amount and coin value then
		// start after short delays, with missionRewardText raised before each of the three
		// count-ups. Coins explode about 3.4 s in, and the buttons and leaderboard appear 0.15 s
		// later.
		yield return new WaitForSeconds(0.2f);
		pauseButton.SetActive(false);
		missionComplete.SetActive(true);
		Color color = blackBoxFade.color;
		color.a = 0.6f;
		blackBoxFade.color = color;
		MissionComplete component = missionComplete.GetComponent<MissionComplete>();
		StartCoroutine_Auto(component.missionComplete());
		missionBar2.missionHide();
		yield return new WaitForSeconds(2f);
		missionComplete.SetActive(false);
		missionRewardScreen.SetActive(true);
		// Allows the mission-11 rate popup in playGame.
		ratedShow = true;
		yield return new WaitForSeconds(0.1f);
		MissionRewardKilledText component2 = (MissionRewardKilledText)missionRewardScreen.GetComponentInChildren(typeof(MissionRewardKilledText));
		component2.Start2();
		yield return new WaitForSeconds(0.15f);
		UIScript.missionRewardText++;
		MissionKillValue component3 = (MissionKillValue)missionRewardScreen.GetComponentInChildren(typeof(MissionKillValue));
		StartCoroutine_Auto(component3.Start2());
		yield return new WaitForSeconds(0.2f);
		MissionRewardBonusText component4 = (MissionRewardBonusText)missionRewardScreen.GetComponentInChildren(typeof(MissionRewardBonusText));
		component4.Start2();
		yield return new WaitForSeconds(0.15f);
		UIScript.missionRewardText++;
		MissionRewardAmount component5 = (MissionRewardAmount)missionRewardScreen.GetComponentInChildren(typeof(MissionRewardAmount));
		StartCoroutine_Auto(component5.Start2());
		yield return new WaitForSeconds(0.25f);
		UIScript.missionRewardText++;
		RewardCoinValue component6 = (RewardCoinValue)missionRewardScreen.GetComponentInChildren(typeof(RewardCoinValue));
		StartCoroutine_Auto(component6.Start2());
		yield return new WaitForSeconds(0.35f);
		coinExplosion = true;
		// A finished mission clears any game-over context left from earlier screen visits.
		copsGameOver = false;
		shopGameOver = false;
		yield return new WaitForSeconds(0.15f);
		missionRewardBotButtons.SetActive(true);
		leaderTop.SetActive(true);
	}

	/// <summary>
	/// Resets only the killed and bonus text components. The count-up value components are not
	/// reset here.
	/// </summary>
	public void resetMissionComplete()
	{
		MissionRewardKilledText component = (MissionRewardKilledText)missionRewardScreen.GetComponentInChildren(typeof(MissionRewardKilledText));
		component.StartOver();
		MissionRewardBonusText component2 = (MissionRewardBonusText)missionRewardScreen.GetComponentInChildren(typeof(MissionRewardBonusText));
		component2.StartOver();
	}

	/// <summary>
	/// The overlay is at 0.6 during the description. On missions 6 and 8 in modeTutorial it stays
	/// dark and the matching popup appears 2.5 s in. Otherwise the overlay clears 2 s in.
	/// </summary>
	public IEnumerator missionDescriptionStart()
	{
		missionDescription.SetActive(true);
		Color color = blackBoxFade.color;
		color.a = 0.6f;
		blackBoxFade.color = color;
		yield return new WaitForSeconds(0.5f);
		MissionDescription component = missionDescription.GetComponent<MissionDescription>();
		StartCoroutine_Auto(component.missionComplete());
		yield return new WaitForSeconds(1.5f);
		missionDescription.SetActive(false);
		if (modeTutorial)
		{
			yield return new WaitForSeconds(0.5f);
			if (GameBoard.currentMission == 6)
			{
				civTutorial.SetActive(true);
				civTutorial.GetComponent<Animator>().enabled = true;
			}
			else if (GameBoard.currentMission == 8)
			{
				tarTutorial.SetActive(true);
				tarTutorial.GetComponent<Animator>().enabled = true;
			}
		}
		else
		{
			Color color3 = blackBoxFade.color;
			color3.a = 0;
			blackBoxFade.color = color3;
			yield return new WaitForSeconds(1f);
		}
	}

	/// <summary>
	/// With no revives left, the More Revives button appears. For the ad button, adCounter 0 defers
	/// to checkAds, while 1 shows it disabled and counts down to 0.
	/// </summary>
	public IEnumerator gameOverScreenStart()
	{
		missionBar2.missionHide();
		if (GameBoard.totalHearts == 0)
		{
			moreRevivesButton.SetActive(true);
		}
		else
		{
			moreRevivesButton.SetActive(false);
		}
		if (adCounter == 0)
		{
			checkAds();
		}
		else
		{
			watchAdButton.SetActive(true);
			watchAdButton.GetComponent<Button>().interactable = false;
			UIScript.adCounter--;
		}
		pauseButton.SetActive(false);
		gameOverScreen.SetActive(true);
		Color color = blackBoxFade.color;
		color.a = 0.6f;
		blackBoxFade.color = color;
		yield return new WaitForSeconds(0.3f);
		coinTop.SetActive(true);
	}

	/// <summary>
	/// No ad ready shows a disabled coin-ad button. With an ad ready, heartCounter 0 offers the
	/// revive ad and returns early, leaving the coin button's state untouched. Otherwise the coin
	/// ad button is enabled.
	/// </summary>
	public void checkAds()
	{
		if (PluginsManager.Instance.IsAdAvailable())
		{
			if (heartCounter == 0)
			{
				watchAdButton2.SetActive(true);
				return;
			}
			watchAdButton.SetActive(true);
			watchAdButton.GetComponent<Button>().interactable = true;
		}
		else
		{
			watchAdButton.SetActive(true);
			watchAdButton.GetComponent<Button>().interactable = false;
		}
	}

	/// <summary>
	/// Requests the ad and plays a sound chosen by the same heartCounter test that selects
	/// rewardAd's branch.
	/// </summary>
	public void watchAd()
	{
		PluginsManager.Instance.PlayAd();
		if (heartCounter == 0)
		{
			UIAudio.UI_AUDIO.healSound();
		}
		else
		{
			UIAudio.UI_AUDIO.coin2Sound();
		}
	}

	/// <summary>
	/// Three exclusive reward paths, tested in order: the between-missions ad, then the revive ad,
	/// then the coin ad.
	/// </summary>
	public IEnumerator rewardAd()
	{
		if (nextMissionPlayAd)
		{
			// Between-missions ad: 50 gold is saved, the popup closes and the next mission loads.
			nextMissionPlayAd = false;
			GameBoard.totalGold += 50;
			PlayerPrefs.SetInt("TotalGold", GameBoard.totalGold);
			missionCompleteAd.SetActive(false);
			UIAudio.UI_AUDIO.coin2Sound();
			nextMissionPlayAd = false;
			transitionScript.transitionAnimStart();
			StartCoroutine_Auto(transitionStart());
		}
		else if (heartCounter == 0)
		{
			// Revive ad: a heart is added and reviveGame spends it at once, so the saved count
			// ends unchanged. Example: 0 becomes 1, then 0.
			heartCounter = 2;
			adCounter = 0;
			GameBoard.totalHearts++;
			PlayerPrefs.SetInt("TotalHearts", GameBoard.totalHearts);
			reviveGame();
		}
		else
		{
			// Coin ad: the button locks and adCounter becomes 1. After the count-up animation, 1.3
			// s in, 50 coins are added, or 100 with the doubler.
			adCounter = 1;
			watchAdButton.GetComponent<Button>().interactable = false;
			yield return new WaitForSeconds(0.2f);
			adValueShow = true;
			UIAudio.UI_AUDIO.coinCountSound();
			yield return new WaitForSeconds(0.1f);
			AdValueCoins component = (AdValueCoins)coinTop.GetComponentInChildren(typeof(AdValueCoins));
			StartCoroutine_Auto(component.Start2());
			CoinValueAds component2 = (CoinValueAds)coinTop.GetComponentInChildren(typeof(CoinValueAds));
			StartCoroutine_Auto(component2.Start2());
			yield return new WaitForSeconds(1f);
			GameBoard.totalGold += 50;
			if (coinDoublerOwned)
			{
				GameBoard.totalGold += 50;
			}
			PlayerPrefs.SetInt("TotalGold", GameBoard.totalGold);
			UIAudio.UI_AUDIO.coinSound();
			coinExplosionGO = true;
			adValueShow = false;
		}
	}

	/// <summary>
	/// Restarts the same mission. GameBoard is reset and every game-over control is hidden before
	/// the reload coroutine runs.
	/// </summary>
	public void restartGame()
	{
		pauseScreen.SetActive(false);
		GameBoard.gameOverJingle = false;
		transitionScript.transitionAnimStart();
		pauseButton.SetActive(false);
		coinExplosionGO = false;
		GameBoard.GAME_BOARD.resetVars();
		gameOverScreen.SetActive(false);
		watchAdButton.SetActive(false);
		watchAdButton2.SetActive(false);
		watchAdButton.GetComponent<Button>().interactable = true;
		coinTop.SetActive(false);
		leaderTop.SetActive(false);
		GameBoard.showHealth = false;
		StartCoroutine_Auto(restartGameStart());
	}

	/// <summary>
	/// missionDelete is held true for 1 s, then MainScene is loaded again additively and the
	/// overlay clears. The description starts 0.2 s after the load, the mission bar at 2.7 s and
	/// the pause button at 3.7 s.
	/// </summary>
	public IEnumerator restartGameStart()
	{
		yield return new WaitForSeconds(1f);
		GameBoard.missionDelete = true;
		yield return new WaitForSeconds(1f);
		Color color = blackBoxFade.color;
		color.a = 0;
		blackBoxFade.color = color;
		GameBoard.missionDelete = false;
		Application.LoadLevelAdditive("MainScene");
		copsGameOver = false;
		shopGameOver = false;
		GameBoard.missionFailed = false;
		missionBar.SetActive(true);
		UIBackground.hide = true;
		yield return new WaitForSeconds(0.2f);
		transitionScript.transitionAnimExit();
		StartCoroutine_Auto(missionDescriptionStart());
		yield return new WaitForSeconds(2.5f);
		missionBar2 = (MissionBar)missionBar.GetComponentInChildren(typeof(MissionBar));
		StartCoroutine_Auto(missionBar2.missionShow());
		yield return new WaitForSeconds(1f);
		pauseButton.SetActive(true);
	}

	/// <summary>
	/// Spends a stored revive if there is one. Otherwise starts the revive-pack purchase from the
	/// game-over screen.
	/// </summary>
	public void heartCheck()
	{
		if (GameBoard.totalHearts >= 1)
		{
			reviveGame();
		}
		else
		{
			buySmallHeartsGO();
		}
	}

	/// <summary>
	/// The heart is spent immediately, before reviveGameStart's 1 s delay. Callers either check
	/// totalHearts first (heartCheck) or add one beforehand (rewardAd).
	/// </summary>
	public void reviveGame()
	{
		pauseScreen.SetActive(false);
		GameBoard.gameOverJingle = false;
		coinExplosionGO = false;
		pauseButton.SetActive(false);
		coinTop.SetActive(false);
		leaderTop.SetActive(false);
		gameOverScreen.SetActive(false);
		watchAdButton.SetActive(false);
		watchAdButton2.SetActive(false);
		watchAdButton.GetComponent<Button>().interactable = true;
		StartCoroutine_Auto(reviveGameStart());
		GameBoard.totalHearts--;
		PlayerPrefs.SetInt("TotalHearts", GameBoard.totalHearts);
	}

	/// <summary>
	/// After 1 s the overlay clears and GameBoard's Revive coroutine starts. The pause button and
	/// mission bar return 1 s later.
	/// </summary>
	public IEnumerator reviveGameStart()
	{
		yield return new WaitForSeconds(1f);
		Color color = blackBoxFade.color;
		color.a = 0;
		blackBoxFade.color = color;
		copsGameOver = false;
		coinTop.SetActive(false);
		leaderTop.SetActive(false);
		shopGameOver = false;
		missionBar.SetActive(true);
		UIBackground.hide = true;
		StartCoroutine_Auto(GameBoard.GAME_BOARD.Revive());
		yield return new WaitForSeconds(1f);
		pauseButton.SetActive(true);
		missionBar2 = (MissionBar)missionBar.GetComponentInChildren(typeof(MissionBar));
		StartCoroutine_Auto(missionBar2.missionShow());
	}

	/// <summary>
	/// Sets copsGameOver so that Back returns to the game-over screen. copsGame below leaves it
	/// clear, so Back takes the copsInGame path to the reward screen.
	/// </summary>
	public void copsGameOverStart()
	{
		copsGameOver = true;
		transitionScript.transitionAnimStart();
		pauseButton.SetActive(false);
		StartCoroutine_Auto(copsGameScreenStart());
		gameOverScreen.SetActive(false);
	}

	public void copsGame()
	{
		transitionScript.transitionAnimStart();
		pauseButton.SetActive(false);
		StartCoroutine_Auto(copsGameScreenStart());
		gameOverScreen.SetActive(false);
	}

	/// <summary>
	/// Sets shopGameOver so that Back returns to game over. shopGame2 sets shopMissionComplete
	/// instead, so Back returns to the reward screen.
	/// </summary>
	public void shopGame()
	{
		transitionScript.transitionAnimStart();
		pauseButton.SetActive(false);
		shopGameOverStart();
		gameOverScreen.SetActive(false);
		missionRewardScreen.SetActive(false);
	}

	public void shopGameOverStart()
	{
		shopGameOver = true;
		transitionScript.transitionAnimStart();
		pauseButton.SetActive(false);
		StartCoroutine_Auto(shopGameScreenStart());
		gameOverScreen.SetActive(false);
	}

	/// <summary>
	/// After 1 s the overlay clears and shop music replaces the result jingle. shopScreenStart then
	/// runs its own timeline, including the transition exit, 0.3 s later.
	/// </summary>
	public IEnumerator shopGameScreenStart()
	{
		yield return new WaitForSeconds(1f);
		Color color = blackBoxFade.color;
		color.a = 0;
		blackBoxFade.color = color;
		shopInGame = true;
		GameBoard.jingleLoopPlay = false;
		musicSelector(shopSong);
		UIPlayMusic = true;
		yield return new WaitForSeconds(0.3f);
		StartCoroutine_Auto(shopScreenStart());
	}

	public void shopGame2()
	{
		transitionScript.transitionAnimStart();
		pauseButton.SetActive(false);
		shopMissionCompleteStart();
		gameOverScreen.SetActive(false);
		missionRewardScreen.SetActive(false);
	}

	public void shopMissionCompleteStart()
	{
		shopMissionComplete = true;
		transitionScript.transitionAnimStart();
		pauseButton.SetActive(false);
		StartCoroutine_Auto(shopRewardScreenStart());
		gameOverScreen.SetActive(false);
		missionRewardScreen.SetActive(false);
	}

	public IEnumerator shopRewardScreenStart()
	{
		yield return new WaitForSeconds(1f);
		Color color = blackBoxFade.color;
		color.a = 0;
		blackBoxFade.color = color;
		shopInGame = true;
		GameBoard.jingleLoopPlay = false;
		musicSelector(shopSong);
		UIPlayMusic = true;
		yield return new WaitForSeconds(0.3f);
		StartCoroutine_Auto(shopScreenStart());
	}

	/// <summary>
	/// After 1 s the cops screen opens with menu music and the transition exits. The button rows
	/// follow 0.3 s later.
	/// </summary>
	public IEnumerator copsGameScreenStart()
	{
		yield return new WaitForSeconds(1f);
		Color color = blackBoxFade.color;
		color.a = 0;
		blackBoxFade.color = color;
		copsScreen.SetActive(true);
		copsInGame = true;
		GameBoard.jingleLoopPlay = false;
		musicSelector(menuSong);
		UIPlayMusic = true;
		transitionScript.transitionAnimExit();
		yield return new WaitForSeconds(0.3f);
		copsScreenTopButtons.SetActive(true);
		copsScreenBotButtons.SetActive(true);
	}

	/// <summary>
	/// Returns to the title from a mission: clears ratedShow, resets the board, and gameOverStart
	/// marks the mission for deletion after 1 s. The theme plays again, but musicSelector clears
	/// themeVolume, so Update's fade cap becomes 0.3.
	/// </summary>
	public void quitGame()
	{
		pauseScreen.SetActive(false);
		ratedShow = false;
		transitionScript.transitionAnimStart();
		StartCoroutine_Auto(titleScreenStart());
		pauseButton.SetActive(false);
		StartCoroutine_Auto(gameOverStart());
		gameOverScreen.SetActive(false);
		GameBoard.GAME_BOARD.resetVars();
		UIPlayMusic = true;
		musicSelector(themeSong);
	}

	public IEnumerator gameOverStart()
	{
		yield return new WaitForSeconds(1f);
		Color color = blackBoxFade.color;
		color.a = 0;
		blackBoxFade.color = color;
		GameBoard.missionDelete = true;
		UIBackground.hide = false;
		transitionScript.transitionAnimExit();
	}

	/// <summary>
	/// Pause dims the screen, hides the mission bar and stops movement. pauseResume reverses each
	/// of these steps.
	/// </summary>
	public void pauseStart()
	{
		pauseButton.SetActive(false);
		missionBar2.missionHide();
		Color color = blackBoxFade.color;
		color.a = 0.6f;
		blackBoxFade.color = color;
		pauseScreen.SetActive(true);
		GameBoard.canMove = false;
	}

	public void pauseResume()
	{
		pauseButton.SetActive(true);
		StartCoroutine_Auto(missionBar2.missionShow());
		Color color = blackBoxFade.color;
		color.a = 0;
		blackBoxFade.color = color;
		pauseScreen.SetActive(false);
		GameBoard.canMove = true;
	}

	public IEnumerator transitionStart()
	{
		// The zone is chosen before MainScene loads. missionDelete is held for 0.1 s and cleared
		// before the new load.
		zoneControlManager(GameBoard.currentMission);
		yield return new WaitForSeconds(0.3f);
		GameBoard.missionDelete = true;
		yield return new WaitForSeconds(0.1f);
		GameBoard.missionDelete = false;
		bottomButtons.SetActive(false);
		missionRewardScreen.SetActive(false);
		missionRewardBotButtons.SetActive(false);
		// Missions 6 and 8 open with an explanatory popup instead of the mission bar.
		if (GameBoard.currentMission == 6 || GameBoard.currentMission == 8)
		{
			modeTutorial = true;
		}
		Application.LoadLevelAdditive("MainScene");
		GetComponent<AudioSource>().Stop();
		UIBackground.hide = true;
		// Normal missions show the bar, mode tutorials hide it, and the first tutorial waits 0.3 s
		// and freezes movement.
		if (!tutorial && !modeTutorial)
		{
			missionBar.SetActive(true);
			yield return new WaitForSeconds(0.2f);
		}
		else if (modeTutorial)
		{
			missionBar.SetActive(false);
		}
		else
		{
			yield return new WaitForSeconds(0.3f);
			GameBoard.canMove = false;
		}
		transitionScript.transitionAnimExit();
		// Outside the tutorial, the mission bar shows 2.2 s after the description starts, except
		// on missions 6 and 8, where modeTutorialCloseStart shows it.
		if (!tutorial)
		{
			StartCoroutine_Auto(missionDescriptionStart());
			yield return new WaitForSeconds(2.2f);
			if (!modeTutorial)
			{
				missionBar2 = (MissionBar)missionBar.GetComponentInChildren(typeof(MissionBar));
				StartCoroutine_Auto(missionBar2.missionShow());
			}
		}
		yield return new WaitForSeconds(0.5f);
		// Tutorial path: the camera moves, the tutorial box appears, and stage 1 starts the
		// finger-tap hint.
		if (tutorial)
		{
			missionBar.SetActive(false);
			yield return new WaitForSeconds(1f);
			CameraPosition.CAMERA_MOVE.Lerp();
			yield return new WaitForSeconds(0.8f);
			tutorialBox.SetActive(true);
			yield return new WaitForSeconds(1.2f);
			if (tutorialStage == 1)
			{
				GameBoard.GAME_BOARD.fingerTapManager();
			}
		}
		else if (!modeTutorial)
		{
			pauseButton.SetActive(true);
		}
	}

	public void tutorialStep()
	{
		// Stages 4, 7 and 9 end with the button hidden and movement enabled, so stages 5, 8 and 10
		// are not started by that button. Those stages skip the click sound.
		if (tutorialStage != 5 && tutorialStage != 8 && tutorialStage != 10)
		{
			UIAudio.UI_AUDIO.buttonPressSound();
		}
		StartCoroutine_Auto(tutorialManager());
	}

	/// <summary>
	/// tutorialStage is raised in the middle of each stage. Each block ends with yield break so
	/// that the next if does not run the following stage in the same call.
	/// </summary>
	public IEnumerator tutorialManager()
	{
		if (tutorialStage == 1)
		{
			tutorialButton.SetActive(false);
			tutorialOut = true;
			GameBoard.clearCircles = true;
			yield return new WaitForSeconds(0.2f);
			tutorialStage++;
			yield return new WaitForSeconds(0.2f);
			tutorialIn = true;
			GameBoard.clearCircles = false;
			tutorialButton.SetActive(true);
			yield break;
		}
		if (tutorialStage == 2)
		{
			tutorialButton.SetActive(false);
			tutorialOut = true;
			yield return new WaitForSeconds(0.2f);
			tutorialStage++;
			yield return new WaitForSeconds(0.2f);
			tutorialIn = true;
			yield return new WaitForSeconds(0.05f);
			StartCoroutine_Auto(GameBoard.GAME_BOARD.greenArrowManager(1));
			tutorialButton.SetActive(true);
			yield break;
		}
		if (tutorialStage == 3)
		{
			tutorialButton.SetActive(false);
			tutorialOut = true;
			GameBoard.clearCircles = true;
			yield return new WaitForSeconds(0.2f);
			tutorialStage++;
			GameBoard.clearCircles = false;
			yield return new WaitForSeconds(0.2f);
			tutorialIn = true;
			yield return new WaitForSeconds(0.05f);
			StartCoroutine_Auto(GameBoard.GAME_BOARD.greenArrowManager(2));
			tutorialButton.SetActive(true);
			yield break;
		}
		if (tutorialStage == 4)
		{
			// Stage 4 heals, spawns target 7 with its circle hint and enables movement, without
			// bringing the button back.
			tutorialButton.SetActive(false);
			GameBoard.GAME_BOARD.Heal(15, 60);
			GameBoard.GAME_BOARD.tutorialHealSFX();
			tutorialOut = true;
			GameBoard.clearCircles = true;
			yield return new WaitForSeconds(0.3f);
			tutorialStage++;
			yield return new WaitForSeconds(1.3f);
			tutorialIn = true;
			yield return new WaitForSeconds(0.05f);
			GameBoard.clearCircles = false;
			yield return new WaitForSeconds(0.3f);
			StartCoroutine_Auto(GameBoard.GAME_BOARD.spawnTarget2(7));
			StartCoroutine_Auto(GameBoard.GAME_BOARD.blueCircleManager(2));
			GameBoard.canMove = true;
			yield break;
		}
		if (tutorialStage == 5)
		{
			tutorialButton.SetActive(false);
			tutorialOut = true;
			yield return new WaitForSeconds(0.2f);
			tutorialStage++;
			yield return new WaitForSeconds(1.3f);
			tutorialIn = true;
			yield return new WaitForSeconds(0.05f);
			tutorialButton.SetActive(true);
			yield break;
		}
		if (tutorialStage == 6)
		{
			tutorialButton.SetActive(false);
			tutorialOut = true;
			yield return new WaitForSeconds(0.2f);
			tutorialStage++;
			yield return new WaitForSeconds(0.2f);
			tutorialIn = true;
			tutorialButton.SetActive(true);
			yield break;
		}
		if (tutorialStage == 7)
		{
			tutorialButton.SetActive(false);
			tutorialOut = true;
			yield return new WaitForSeconds(0.2f);
			tutorialStage++;
			yield return new WaitForSeconds(0.2f);
			tutorialIn = true;
			tutorialButton.SetActive(false);
			GameBoard.clearCircles = false;
			// Stage 7 spawns targets 6 and 8, and stage 9 spawns targets 6, 7 and 8. Both hand
			// control to the board.
			StartCoroutine_Auto(GameBoard.GAME_BOARD.spawnTarget2(6));
			StartCoroutine_Auto(GameBoard.GAME_BOARD.spawnTarget2(8));
			StartCoroutine_Auto(GameBoard.GAME_BOARD.blueCircleManager(1));
			GameBoard.canMove = true;
			yield break;
		}
		if (tutorialStage == 8)
		{
			tutorialButton.SetActive(false);
			tutorialOut = true;
			yield return new WaitForSeconds(0.6f);
			tutorialStage++;
			yield return new WaitForSeconds(1.05f);
			tutorialIn = true;
			tutorialButton.SetActive(true);
			yield break;
		}
		if (tutorialStage == 9)
		{
			tutorialButton.SetActive(false);
			tutorialOut = true;
			yield return new WaitForSeconds(0.2f);
			tutorialStage++;
			yield return new WaitForSeconds(0.2f);
			tutorialIn = true;
			yield return new WaitForSeconds(0.1f);
			GameBoard.clearCircles = false;
			StartCoroutine_Auto(GameBoard.GAME_BOARD.spawnTarget2(6));
			StartCoroutine_Auto(GameBoard.GAME_BOARD.spawnTarget2(7));
			StartCoroutine_Auto(GameBoard.GAME_BOARD.spawnTarget2(8));
			StartCoroutine_Auto(GameBoard.GAME_BOARD.blueCircleManager(4));
			GameBoard.canMove = true;
			yield break;
		}
		if (tutorialStage == 10)
		{
			tutorialButton.SetActive(false);
			tutorialOut = true;
			yield return new WaitForSeconds(0.2f);
			tutorialStage++;
			yield return new WaitForSeconds(1.2f);
			tutorialIn = true;
			tutorialButton.SetActive(true);
			yield break;
		}
		if (tutorialStage == 11)
		{
			// Final stage: saves TutorialComplete, restores the default four-character team,
			// zeroes the mission counters and starts mission 1. Because tutorial is now false,
			// transitionStart takes the normal path.
			tutorialButton.SetActive(false);
			GameBoard.clearCircles = true;
			tutorialOut = true;
			yield return new WaitForSeconds(0.3f);
			tutorial = false;
			PlayerPrefs.SetInt("TutorialComplete", 1);
			tutorialBox.SetActive(false);
			yield return new WaitForSeconds(0.01f);
			CameraPosition.CAMERA_MOVE.Lerp();
			yield return new WaitForSeconds(1f);
			transitionScript.transitionAnimStart();
			GameBoard.currentMission = 1;
			blueCopSelected = true;
			redCopSelected = true;
			pinkCopSelected = true;
			detectiveSelected = true;
			yield return new WaitForSeconds(0.3f);
			GameBoard.missionObjective = 0;
			GameBoard.enemiesKilled = 0;
			StartCoroutine_Auto(transitionStart());
		}
	}

	/// <summary>
	/// Restarts from the beginning even if song is already playing. Volume is left as it is, and
	/// clearing themeVolume raises Update's fade cap to 0.3.
	/// </summary>
	public void musicSelector(AudioClip song)
	{
		GetComponent<AudioSource>().clip = song;
		GetComponent<AudioSource>().loop = true;
		GetComponent<AudioSource>().Play();
		themeVolume = false;
	}

	/// <summary>
	/// Delays the transition exit by 0.5 s so the screen swaps in the calling coroutine happen
	/// under cover.
	/// </summary>
	public IEnumerator transitionExit()
	{
		yield return new WaitForSeconds(0.5f);
		transitionScript.transitionAnimExit();
	}

	/// <summary>
	/// Maps a mission number to GameBoard.zoneControl from fixed lists: 0 for missions up to 3 and
	/// the first listed set, then 1, 2 or 3 for the three case lists, and 4 for anything unlisted.
	/// Examples: 0 (tutorial) gives 0, 4 gives 1, 20 gives 3, 30 gives 4, 81 gives 4.
	/// </summary>
	public void zoneControlManager(int mission)
	{
		if (mission <= 3 || mission == 6 || mission == 8 || mission == 13 || mission == 16 || mission == 19 || mission == 22 || mission == 27 || mission == 32 || mission == 36 || mission == 42 || mission == 46 || mission == 49 || mission == 52 || mission == 56 || mission == 62 || mission == 66 || mission == 72 || mission == 76)
		{
			GameBoard.zoneControl = 0;
			return;
		}
		switch (mission)
		{
		case 4:
		case 5:
		case 7:
		case 9:
		case 12:
		case 15:
		case 18:
		case 23:
		case 29:
		case 33:
		case 39:
		case 43:
		case 48:
		case 51:
		case 53:
		case 59:
		case 63:
		case 68:
		case 73:
		case 78:
			GameBoard.zoneControl = 1;
			break;
		default:
			switch (mission)
			{
			case 10:
			case 11:
			case 14:
			case 17:
			case 25:
			case 28:
			case 35:
			case 38:
			case 44:
			case 50:
			case 55:
			case 58:
			case 64:
			case 70:
			case 74:
			case 80:
				GameBoard.zoneControl = 2;
				break;
			default:
				switch (mission)
				{
				default:
					GameBoard.zoneControl = 4;
					break;
				case 20:
				case 21:
				case 24:
				case 26:
				case 34:
				case 41:
				case 47:
				case 54:
				case 61:
				case 67:
				case 71:
				case 75:
					GameBoard.zoneControl = 3;
					break;
				}
				break;
			}
			break;
		}
	}

	/// <summary>
	/// Opens the skill description over a dark overlay and starts its animator.
	/// </summary>
	public void skillInfoManager()
	{
		skillDescription.SetActive(true);
		blackOverlay.SetActive(true);
		skillDescription2.GetComponent<Animator>().enabled = true;
	}

	public void skillInfoManagerOff()
	{
		// Turning the animator off and parking the panel at x -900 means the next open animates in
		// from that position.
		skillDescription.SetActive(false);
		skillDescription2.GetComponent<Animator>().enabled = false;
		Vector2 anchoredPosition = skillDescription2.GetComponent<RectTransform>().anchoredPosition;
		anchoredPosition.x = -900;
		skillDescription2.GetComponent<RectTransform>().anchoredPosition = anchoredPosition;
		blackOverlay.SetActive(false);
	}

	/// <summary>
	/// Dismisses both warning prompts and ends the options fade started by restorePurchases.
	/// </summary>
	public void hideWarning()
	{
		optionsFade = false;
		warningPrompt.SetActive(false);
		warningPrompt2.SetActive(false);
	}

	/// <summary>
	/// Writes every selection flag as 1 or 0. loadTeam reads them back when CustomTeam is 1.
	/// </summary>
	public void saveTeam()
	{
		if (blueCopSelected)
		{
			PlayerPrefs.SetInt("BlueCopSelected", 1);
		}
		else
		{
			PlayerPrefs.SetInt("BlueCopSelected", 0);
		}
		if (redCopSelected)
		{
			PlayerPrefs.SetInt("RedCopSelected", 1);
		}
		else
		{
			PlayerPrefs.SetInt("RedCopSelected", 0);
		}
		if (pinkCopSelected)
		{
			PlayerPrefs.SetInt("PinkCopSelected", 1);
		}
		else
		{
			PlayerPrefs.SetInt("PinkCopSelected", 0);
		}
		if (detectiveSelected)
		{
			PlayerPrefs.SetInt("DetectiveSelected", 1);
		}
		else
		{
			PlayerPrefs.SetInt("DetectiveSelected", 0);
		}
		if (robotSelected)
		{
			PlayerPrefs.SetInt("RobotSelected", 1);
		}
		else
		{
			PlayerPrefs.SetInt("RobotSelected", 0);
		}
		if (purpleCopSelected)
		{
			PlayerPrefs.SetInt("PurpleCopSelected", 1);
		}
		else
		{
			PlayerPrefs.SetInt("PurpleCopSelected", 0);
		}
		if (blackCopSelected)
		{
			PlayerPrefs.SetInt("BlackCopSelected", 1);
		}
		else
		{
			PlayerPrefs.SetInt("BlackCopSelected", 0);
		}
		if (blondeCopSelected)
		{
			PlayerPrefs.SetInt("BlondeCopSelected", 1);
		}
		else
		{
			PlayerPrefs.SetInt("BlondeCopSelected", 0);
		}
		if (eagleCopSelected)
		{
			PlayerPrefs.SetInt("EagleCopSelected", 1);
		}
		else
		{
			PlayerPrefs.SetInt("EagleCopSelected", 0);
		}
		if (pinkRobotSelected)
		{
			PlayerPrefs.SetInt("PinkRobotSelected", 1);
		}
		else
		{
			PlayerPrefs.SetInt("PinkRobotSelected", 0);
		}
		if (cowboyCopSelected)
		{
			PlayerPrefs.SetInt("CowboyCopSelected", 1);
		}
		else
		{
			PlayerPrefs.SetInt("CowboyCopSelected", 0);
		}
		if (whiteCopSelected)
		{
			PlayerPrefs.SetInt("WhiteCopSelected", 1);
		}
		else
		{
			PlayerPrefs.SetInt("WhiteCopSelected", 0);
		}
	}

	public void loadTeam()
	{
		// The first four characters are read without limit, and num counts how many are selected.
		int num = 0;
		int @int = PlayerPrefs.GetInt("BlueCopSelected");
		if (@int == 1)
		{
			blueCopSelected = true;
			num++;
		}
		else
		{
			blueCopSelected = false;
		}
		int int2 = PlayerPrefs.GetInt("RedCopSelected");
		if (int2 == 1)
		{
			redCopSelected = true;
			num++;
		}
		else
		{
			redCopSelected = false;
		}
		int int3 = PlayerPrefs.GetInt("PinkCopSelected");
		if (int3 == 1)
		{
			pinkCopSelected = true;
			num++;
		}
		else
		{
			pinkCopSelected = false;
		}
		int int4 = PlayerPrefs.GetInt("DetectiveSelected");
		if (int4 == 1)
		{
			detectiveSelected = true;
			num++;
		}
		else
		{
			detectiveSelected = false;
		}
		// Each later character is accepted only while fewer than 4 are selected, so this order
		// sets priority. For example, a save with blue, red, purple, black and robot keeps purple
		// and black, and robot is turned off and saved as 0.
		int int5 = PlayerPrefs.GetInt("PurpleCopSelected");
		if (int5 == 1 && num <= 3)
		{
			purpleCopSelected = true;
			num++;
		}
		else
		{
			purpleCopSelected = false;
			PlayerPrefs.SetInt("PurpleCopSelected", 0);
		}
		int int6 = PlayerPrefs.GetInt("BlackCopSelected");
		if (int6 == 1 && num <= 3)
		{
			blackCopSelected = true;
			num++;
		}
		else
		{
			blackCopSelected = false;
			PlayerPrefs.SetInt("BlackCopSelected", 0);
		}
		int int7 = PlayerPrefs.GetInt("RobotSelected");
		if (int7 == 1 && num <= 3)
		{
			robotSelected = true;
			num++;
		}
		else
		{
			robotSelected = false;
			PlayerPrefs.SetInt("RobotSelected", 0);
		}
		int int8 = PlayerPrefs.GetInt("BlondeCopSelected");
		if (int8 == 1 && num <= 3)
		{
			blondeCopSelected = true;
			num++;
		}
		else
		{
			blondeCopSelected = false;
			PlayerPrefs.SetInt("BlondeCopSelected", 0);
		}
		int int9 = PlayerPrefs.GetInt("EagleCopSelected");
		if (int9 == 1 && num <= 3)
		{
			eagleCopSelected = true;
			num++;
		}
		else
		{
			eagleCopSelected = false;
			PlayerPrefs.SetInt("EagleCopSelected", 0);
		}
		int int10 = PlayerPrefs.GetInt("PinkRobotSelected");
		if (int10 == 1 && num <= 3)
		{
			pinkRobotSelected = true;
			num++;
		}
		else
		{
			pinkRobotSelected = false;
			PlayerPrefs.SetInt("PinkRobotSelected", 0);
		}
		int int11 = PlayerPrefs.GetInt("CowboyCopSelected");
		if (int11 == 1 && num <= 3)
		{
			cowboyCopSelected = true;
			num++;
		}
		else
		{
			cowboyCopSelected = false;
			PlayerPrefs.SetInt("CowboyCopSelected", 0);
		}
		int int12 = PlayerPrefs.GetInt("WhiteCopSelected");
		if (int12 == 1 && num <= 3)
		{
			whiteCopSelected = true;
			num++;
		}
		else
		{
			whiteCopSelected = false;
			PlayerPrefs.SetInt("WhiteCopSelected", 0);
		}
		// With fewer than 4 gathered, the default four are restored and the rest cleared. Every
		// load therefore ends with exactly four selected.
		if (num <= 3)
		{
			PlayerPrefs.SetInt("BlueCopSelected", 1);
			blueCopSelected = true;
			PlayerPrefs.SetInt("RedCopSelected", 1);
			redCopSelected = true;
			PlayerPrefs.SetInt("PinkCopSelected", 1);
			pinkCopSelected = true;
			PlayerPrefs.SetInt("DetectiveSelected", 1);
			detectiveSelected = true;
			PlayerPrefs.SetInt("PurpleCopSelected", 0);
			purpleCopSelected = false;
			PlayerPrefs.SetInt("BlackCopSelected", 0);
			blackCopSelected = false;
			PlayerPrefs.SetInt("RobotSelected", 0);
			robotSelected = false;
			PlayerPrefs.SetInt("BlondeCopSelected", 0);
			blondeCopSelected = false;
			PlayerPrefs.SetInt("EagleCopSelected", 0);
			eagleCopSelected = false;
			PlayerPrefs.SetInt("PinkRobotSelected", 0);
			pinkRobotSelected = false;
			PlayerPrefs.SetInt("CowboyCopSelected", 0);
			cowboyCopSelected = false;
			PlayerPrefs.SetInt("WhiteCopSelected", 0);
			whiteCopSelected = false;
		}
	}

	public void twitter()
	{
		Application.OpenURL("https://twitter.com/examplestudio");
	}

	/// <summary>
	/// Marks the shop as opened from the cops screen, so Back returns there.
	/// </summary>
	public void shopButtonSet()
	{
		copsShop = true;
	}

	/// <summary>
	/// Opens the platform's leaderboard UI through Unity's Social API.
	/// </summary>
	public void leaderShow()
	{
		Social.ShowLeaderboardUI();
	}

	public void startThankYou()
	{
		StartCoroutine_Auto(removeThankYou());
	}

	/// <summary>
	/// Closes the thank-you popup and ends the shop fade. Coin packs (shopItem 2 to 5) also fire
	/// the coin effect for one second.
	/// </summary>
	public IEnumerator removeThankYou()
	{
		thankYou.SetActive(false);
		shopFade = false;
		if (shopItem >= 2 && shopItem <= 5)
		{
			yield return new WaitForSeconds(0.3f);
			coinExplosionSHOP = true;
			UIAudio.UI_AUDIO.coinSound();
			yield return new WaitForSeconds(1f);
			coinExplosionSHOP = false;
		}
	}

	/// <summary>
	/// Store pattern: each buy* sends its request once, shows the shop fade and blocks further
	/// requests. The matching deliver* coroutine or purchaseFailed clears buyPressed.
	/// </summary>
	public void buyDoubler()
	{
		if (!buyPressed)
		{
			PluginsManager.Instance.PurchaseItem("swapcops.coindoubler");
			buyPressed = true;
			shopFade = true;
		}
	}

	/// <summary>
	/// Ownership is saved only once. After a restore (doublerRestored) the thank-you popup is
	/// skipped.
	/// </summary>
	public IEnumerator deliverBuyDoubler()
	{
		buyPressed = false;
		if (!coinDoublerOwned)
		{
			coinDoublerOwned = true;
			PlayerPrefs.SetInt("CoinDoubler", 1);
		}
		if (!doublerRestored)
		{
			shopItem = 1;
			yield return new WaitForSeconds(0.2f);
			thankYou.SetActive(true);
		}
	}

	public void buySmallCoins()
	{
		if (!buyPressed)
		{
			PluginsManager.Instance.PurchaseItem("swapcops.1000coins");
			buyPressed = true;
			shopFade = true;
		}
	}

	/// <summary>
	/// Gold is saved immediately, and the thank-you popup appears 0.2 s later. The larger packs
	/// below follow the same steps with their own amounts and shopItem numbers.
	/// </summary>
	public IEnumerator deliverSmallCoins()
	{
		shopItem = 2;
		buyPressed = false;
		GameBoard.totalGold += 2000;
		coinBoughtAmount = 2000;
		PlayerPrefs.SetInt("TotalGold", GameBoard.totalGold);
		yield return new WaitForSeconds(0.2f);
		thankYou.SetActive(true);
	}

	public void buyLargeCoins()
	{
		if (!buyPressed)
		{
			PluginsManager.Instance.PurchaseItem("swapcops.5000coins");
			buyPressed = true;
			shopFade = true;
		}
	}

	public IEnumerator deliverLargeCoins()
	{
		shopItem = 3;
		buyPressed = false;
		GameBoard.totalGold += 6000;
		coinBoughtAmount = 6000;
		PlayerPrefs.SetInt("TotalGold", GameBoard.totalGold);
		yield return new WaitForSeconds(0.2f);
		thankYou.SetActive(true);
	}

	public void buyHugeCoins()
	{
		if (!buyPressed)
		{
			PluginsManager.Instance.PurchaseItem("swapcops.15000coins");
			buyPressed = true;
			shopFade = true;
		}
	}

	public IEnumerator deliverHugeCoins()
	{
		shopItem = 4;
		buyPressed = false;
		GameBoard.totalGold += 15000;
		coinBoughtAmount = 15000;
		PlayerPrefs.SetInt("TotalGold", GameBoard.totalGold);
		yield return new WaitForSeconds(0.2f);
		thankYou.SetActive(true);
	}

	public void buyGiganticCoins()
	{
		if (!buyPressed)
		{
			PluginsManager.Instance.PurchaseItem("swapcops.40000coins");
			buyPressed = true;
			shopFade = true;
		}
	}

	public IEnumerator deliverGiganticCoins()
	{
		shopItem = 5;
		buyPressed = false;
		GameBoard.totalGold += 35000;
		coinBoughtAmount = 35000;
		PlayerPrefs.SetInt("TotalGold", GameBoard.totalGold);
		yield return new WaitForSeconds(0.2f);
		thankYou.SetActive(true);
	}

	/// <summary>
	/// Same product as buySmallHearts, bought from the game-over screen. It sets quickRevives
	/// instead of shopFade, so delivery skips the thank-you popup.
	/// </summary>
	public void buySmallHeartsGO()
	{
		if (!buyPressed)
		{
			PluginsManager.Instance.PurchaseItem("swapcops.10revives");
			buyPressed = true;
			quickRevives = true;
		}
	}

	public void buySmallHearts()
	{
		if (!buyPressed)
		{
			PluginsManager.Instance.PurchaseItem("swapcops.10revives");
			buyPressed = true;
			shopFade = true;
		}
	}

	/// <summary>
	/// Adds 3 revives. The popup shows only for shop purchases, and quickRevives is cleared
	/// afterwards.
	/// </summary>
	public IEnumerator deliverSmallHearts()
	{
		shopItem = 6;
		buyPressed = false;
		GameBoard.totalHearts += 3;
		PlayerPrefs.SetInt("TotalHearts", GameBoard.totalHearts);
		if (!quickRevives)
		{
			yield return new WaitForSeconds(0.2f);
			thankYou.SetActive(true);
		}
		if (quickRevives)
		{
			quickRevives = false;
		}
	}

	public void buyLargeHearts()
	{
		if (!buyPressed)
		{
			PluginsManager.Instance.PurchaseItem("swapcops.25revives");
			buyPressed = true;
			shopFade = true;
		}
	}

	public IEnumerator deliverLargeHearts()
	{
		shopItem = 7;
		buyPressed = false;
		GameBoard.totalHearts += 10;
		PlayerPrefs.SetInt("TotalHearts", GameBoard.totalHearts);
		yield return new WaitForSeconds(0.2f);
		thankYou.SetActive(true);
	}

	/// <summary>
	/// Costs 500 gold and does nothing when short. For example, 700 gold becomes 200 with one more
	/// heart, while 499 gold changes nothing.
	/// </summary>
	public void buySingleHeart()
	{
		if (GameBoard.totalGold >= 500)
		{
			GameBoard.totalGold -= 500;
			PlayerPrefs.SetInt("TotalGold", GameBoard.totalGold);
			GameBoard.totalHearts++;
			PlayerPrefs.SetInt("TotalHearts", GameBoard.totalHearts);
			UIAudio.UI_AUDIO.coinSound();
		}
	}

	/// <summary>
	/// A successful restore grants the doubler and shows warningPrompt2, whose content depends on
	/// restoreSuccess.
	/// </summary>
	public void restorePurchasesSuccessfull()
	{
		restoreSuccess = true;
		warningPrompt2.SetActive(true);
		doublerRestored = true;
		if (!coinDoublerOwned)
		{
			coinDoublerOwned = true;
			PlayerPrefs.SetInt("CoinDoubler", 1);
		}
	}

	public void restorePurchasesFailed()
	{
		restoreSuccess = false;
		warningPrompt2.SetActive(true);
	}

	/// <summary>
	/// Sends the restore request and holds the options fade until hideWarning clears it.
	/// </summary>
	public void restorePurchases()
	{
		PluginsManager.Instance.RestorePurchases();
		optionsFade = true;
		restorePurchaseButton = false;
	}

	/// <summary>
	/// Labels are filled by index, so TextArray needs at least prices.Length entries.
	/// </summary>
	public void getPrices(string[] prices)
	{
		if (!RuntimeServices.EqualityOperator(TextArray, null))
		{
			for (int i = 0; i < prices.Length; i++)
			{
				TextArray[i].text = prices[i];
			}
		}
		else
		{
			print("TEXTARRAY NOT FOUND");
		}
	}

	/// <summary>
	/// Clears the request lock and both fades so the shop and options screens become usable again.
	/// </summary>
	public void purchaseFailed()
	{
		buyPressed = false;
		shopFade = false;
		optionsFade = false;
		Debug.Log("PURCHASE FAILED! (JAVA)");
	}

	/// <summary>
	/// Hides the reward screen, then slides in the between-missions ad popup 0.55 s later.
	/// </summary>
	public IEnumerator nextMissionAd()
	{
		yield return new WaitForSeconds(0.05f);
		missionRewardScreen.SetActive(false);
		missionRewardBotButtons.SetActive(false);
		yield return new WaitForSeconds(0.5f);
		missionCompleteAd.SetActive(true);
		missionCompleteAd.GetComponent<Animator>().enabled = true;
	}

	public void nextMissionAdClose()
	{
		// PopUpSlideInt 1 plays the slide-out. The popup is deactivated 0.5 s later and the next
		// mission starts.
		missionCompleteAd.GetComponent<Animator>().SetInteger("PopUpSlideInt", 1);
		StartCoroutine_Auto(nextMissionAdCloseStart());
	}

	public IEnumerator nextMissionAdCloseStart()
	{
		yield return new WaitForSeconds(0.5f);
		missionCompleteAd.SetActive(false);
		nextMissionPlayAd = false;
		transitionScript.transitionAnimStart();
		StartCoroutine_Auto(transitionStart());
	}

	public void dailyRewardClose()
	{
		// Slides the refill popup out and ends the shop fade, but leaves the object active.
		revivesRefilled.GetComponent<Animator>().SetInteger("PopUpSlideInt", 1);
		shopFade = false;
	}

	/// <summary>
	/// Same timing as nextMissionAd, applied to the rate popup.
	/// </summary>
	public IEnumerator rateUsStart()
	{
		yield return new WaitForSeconds(0.05f);
		missionRewardScreen.SetActive(false);
		missionRewardBotButtons.SetActive(false);
		yield return new WaitForSeconds(0.5f);
		rateUs.SetActive(true);
		rateUs.GetComponent<Animator>().enabled = true;
	}

	public void rateClose()
	{
		rateUs.GetComponent<Animator>().SetInteger("PopUpSlideInt", 1);
		StartCoroutine_Auto(rateUsCloseStart());
	}

	/// <summary>
	/// Marks rated, so playGame will not show the popup again for this instance, then loads the
	/// next mission.
	/// </summary>
	public IEnumerator rateUsCloseStart()
	{
		yield return new WaitForSeconds(0.5f);
		rateUs.SetActive(false);
		rated = true;
		transitionScript.transitionAnimStart();
		StartCoroutine_Auto(transitionStart());
	}

	public void rateSite()
	{
		// Opens the store page, then closes the popup the same way rateClose does.
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.SwapCops");
		rateClose();
	}

	/// <summary>
	/// Slides out the popup for the current mode tutorial and lets the mission bar return.
	/// </summary>
	public void modeTutorialClose()
	{
		if (GameBoard.currentMission == 6)
		{
			civTutorial.GetComponent<Animator>().SetInteger("PopUpSlideInt", 1);
		}
		else if (GameBoard.currentMission == 8)
		{
			tarTutorial.GetComponent<Animator>().SetInteger("PopUpSlideInt", 1);
		}
		modeTutorial = false;
		missionBar.SetActive(true);
		StartCoroutine_Auto(modeTutorialCloseStart());
	}

	/// <summary>
	/// The overlay clears at 0.5 s, spawning starts at 1 s, and movement and health show at 1.5 s.
	/// PopUpSlideInt is reset to 0 before the popups are deactivated, so their animators start from
	/// the slide-in state next time.
	/// </summary>
	public IEnumerator modeTutorialCloseStart()
	{
		yield return new WaitForSeconds(0.5f);
		Color color = blackBoxFade.color;
		color.a = 0;
		blackBoxFade.color = color;
		yield return new WaitForSeconds(0.5f);
		StartCoroutine_Auto(GameBoard.GAME_BOARD.Spawn());
		yield return new WaitForSeconds(0.5f);
		GameBoard.canMove = true;
		GameBoard.showHealth = true;
		yield return new WaitForSeconds(0.1f);
		if (GameBoard.currentMission == 6)
		{
			civTutorial.GetComponent<Animator>().SetInteger("PopUpSlideInt", 0);
		}
		else if (GameBoard.currentMission == 8)
		{
			tarTutorial.GetComponent<Animator>().SetInteger("PopUpSlideInt", 0);
		}
		civTutorial.SetActive(false);
		tarTutorial.SetActive(false);
		missionBar2 = (MissionBar)missionBar.GetComponentInChildren(typeof(MissionBar));
		StartCoroutine_Auto(missionBar2.missionShow());
		yield return new WaitForSeconds(0.1f);
		pauseButton.SetActive(true);
	}

	public void EnglishMode()
	{
		englishMode = false;
	}

	/// <summary>
	/// Each of these handlers raises only its own static flag. None of them clears the other
	/// language flags.
	/// </summary>
	public void FrenchMode()
	{
		frenchMode = true;
	}

	public void SpanishMode()
	{
		spanishMode = true;
	}

	public void PortugueseMode()
	{
		portugueseMode = true;
	}

	public void GermanMode()
	{
		germanMode = true;
	}

	public void KoreanMode()
	{
		koreanMode = true;
	}

	public void JapaneseMode()
	{
		japaneseMode = true;
	}

	public void ChineseTraditionalMode()
	{
		chineseTraditionalMode = true;
	}

	public void ChineseSimplifiedMode()
	{
		chineseSimplifiedMode = true;
	}
}
