/*
 * Builds the title scene's object tree in code. A Scene root holds audio, a background, a camera
 * and a Canvas, and the Canvas's UIManager carries UIScript and every menu, popup and in-game
 * screen. A separate stage picker hangs under the camera. The P, B, T and Hide shorthands resolve
 * paths under the static ui object, which Create sets partway through, so the shorthands only work
 * after that. Buttons record their game methods in Build.buttons. Objects passed to Hide are only
 * collected, and SavedState deactivates them later, once Program has let the engine run the
 * Awakes. Create ends by giving unassigned asset fields named placeholders.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// Buttons (object name -> game method; UI = UIScript, CL = CharacterList), by screen:
//   title (ButtonAnimator)   Play -> UI.playGame, Team -> UI.copsSelect, Shop -> UI.shopSelect, Options -> UI.optionsButton
//   LeaderTop (reward screen)  Leaderboard -> UI.leaderShow
//   RevivesRefilled          Collect -> UI.dailyRewardClose
//   team (CopsScreen)        Left/Right -> CL.moveLeft/moveRight, SelectButton -> CL.selectChar,
//                            UnlockButton -> CL.buyChar, UpgradeButton1/2/3 -> CL.buyHealth/buyAttack/buySkill,
//                            SkillInfoButton -> UI.skillInfoManager, CloseInfo -> UI.skillInfoManagerOff,
//                            Shop -> UI.shopButtonSet + shopSelect, Back -> UI.saveTeam + Back, WarningButton -> UI.hideWarning
//   shop (ShopScreen)        Doubler/SmallCoins/LargeCoins/HugeCoins/GiganticCoins/SmallRevives/LargeRevives -> UI.buy...,
//                            BuyRevive -> UI.buySingleHeart, Continue (ThankYou) -> UI.startThankYou, Back -> UI.Back
//   options (OptionsScreen)  Music/Sound -> AudioButtons.onTap, Restore -> UI.restorePurchases, Twitter -> UI.twitter,
//                            French/Spanish/Portuguese/German/Korean/Japanese/ChineseTraditional/ChineseSimplified
//                            -> UI.EnglishMode + UI.<Language>Mode, WarningButton2 -> UI.hideWarning, Back -> UI.Back
//   play                     Pause -> UI.pauseStart; PauseScreen: Resume -> UI.pauseResume, Restart -> UI.restartGame, Quit -> UI.quitGame
//   tutorial                 TutorialButton -> UI.tutorialStep; Civilians/Targets: OK -> UI.modeTutorialClose
//   game over                WatchAd -> UI.watchAd + AdSounds.adSound, WatchAd2 -> UI.watchAd, Revive/MoreRevives -> UI.heartCheck,
//                            ShopButton -> UI.shopGame, Team -> UI.copsGameOverStart, Restart -> UI.restartGame, Quit -> UI.quitGame
//   reward (MissionCompleteScreen/BotComplete)  Next -> UI.playGame, Team -> UI.copsGame, Shop -> UI.shopGame2
//   MissionCompleteAd        WatchAd -> UI.watchAd + AdSounds2.adSound, NoThanks -> UI.nextMissionAdClose
//   RateUs                   Rate -> UI.rateSite, NotNow -> UI.rateClose
//   StagesScreen             StageLeft/StageRight/StageSelect -> StagesUI.selectLeft/selectRight/selectStage

/// <summary>The title scene, as the engine's scene file would hold it.</summary>
public static class TitleScene
{
	/// <summary>
	/// The UIManager object. It is assigned in Create before the first shorthand call, and every P,
	/// B and T path is resolved beneath it.
	/// </summary>
	static GameObject ui;
	/// <summary>
	/// Filled by Hide while Create runs and read by SavedState. Nothing in this class empties it.
	/// </summary>
	static readonly List<GameObject> hidden = new List<GameObject>();

	// Shorthands for the listing below, paths under UIManager: P an object (made if missing), B a button,
	// T a text, Hide an object the saved scene keeps inactive.
	static GameObject P(string path, params Type[] types) { return Build.Path(ui, path, types); }
	/// <summary>
	/// Build.Button finds or makes the object at the path, adds Image and Button if they are
	/// missing, and maps it to the combined actions, which run in the order given. Calling it again
	/// on the same path replaces that mapping.
	/// </summary>
	static GameObject B(string path, params Action[] onClick) { return Build.Button(ui, path, onClick); }
	/// <summary>
	/// Returns its argument, so calls can nest, as in Hide(B(...)).AddComponent.
	/// </summary>
	static GameObject Hide(GameObject go) { hidden.Add(go); return go; }
	/// <summary>
	/// The Text component comes from P, which adds it only if it is missing. The extra types are
	/// added with AddComponent and no check, and the string is set last.
	/// </summary>
	static Text T(string path, string text, params Type[] types)
	{
		Text t = P(path, typeof(Text)).GetComponent<Text>();
		foreach (Type type in types) t.gameObject.AddComponent(type);
		t.text = text;
		return t;
	}

	public static void Create()
	{
		// Fonts are registered in Resources.assets under these names before any object exists, so
		// a script that looks one up by name gets a Font carrying that name.
		foreach (string font in new[] { "PIXEL GOSUB", "SIMHEI", "UNDOTUM", "KOCHI-GOTHIC-SUBST", "JKG-L" })
			Resources.assets[font] = new Font { name = font };
		GameObject scene = Build.Obj("Scene", null);
		Build.Obj("UIAudio", scene, typeof(UIAudio), typeof(AudioSource));
		Build.Obj("GameCenter", scene, typeof(GameCenterController));
		Build.Obj("MenuBackground", scene, typeof(SpriteRenderer), typeof(UIBackground), typeof(MenuBackgroundScaler));
		// Kept so the stage picker can be built under the camera's own canvas at the end.
		GameObject camera = Build.Obj("Main Camera", scene, typeof(CameraPosition));
		Build.Path(scene, "Canvas/StartFade", typeof(Image), typeof(StartFade));
		Build.Path(scene, "Canvas/ShopFade", typeof(Image), typeof(ShopFade));
		Build.Path(scene, "Canvas/LoadingIcon", typeof(Image), typeof(Animator), typeof(LoadingIcon));
		// Show looks for this object at Scene/Canvas/UIManager.
		ui = Build.Path(scene, "Canvas/UIManager", typeof(AudioSource));
		// Must exist before any B call, because the buttons bind methods of this instance.
		var u = ui.AddComponent<UIScript>();

		// Title: bottom buttons with the mission on the Play button; coins (game over) and leaderboard (reward) on top.
		Hide(P("ButtonAnimator", typeof(Animator), typeof(Animation), typeof(HomeBotButtons), typeof(ButtonBottom)));
		P("ButtonAnimator/Logo", typeof(Image), typeof(LogoIpad));
		// Play carries the mission header and number texts as children.
		B("ButtonAnimator/Play", u.playGame);
		T("ButtonAnimator/Play/MissionHeader", "", typeof(MissionHeaderScript));
		T("ButtonAnimator/Play/MissionNumber", "", typeof(MissionNumber));
		B("ButtonAnimator/Team", u.copsSelect);
		P("ButtonAnimator/Team/Notification", typeof(Image), typeof(Notification));
		B("ButtonAnimator/Shop", u.shopSelect);
		B("ButtonAnimator/Options", u.optionsButton);
		Hide(P("CoinTop"));
		T("CoinTop/AdValueCoins", "", typeof(AdValueCoins));
		T("CoinTop/CoinValueAds", "", typeof(CoinValueAds));
		// Each coin mover gets its own child, named after its script type.
		foreach (Type t in new[] { typeof(CoinMoveGO), typeof(CoinMove2GO), typeof(CoinMove3GO) })
			P("CoinTop/" + t.Name, typeof(Image), typeof(Animator), t);
		Hide(P("LeaderTop"));
		B("LeaderTop/Leaderboard", u.leaderShow);
		Hide(P("RevivesRefilled", typeof(Animator)));
		T("RevivesRefilled/Text", "", typeof(RefillFrench));
		B("RevivesRefilled/Collect", u.dailyRewardClose);
		// Transition and BlackBox are not passed to Hide, so they stay active from the start.
		P("Transition", typeof(Transition), typeof(Animation));
		P("BlackBox", typeof(Image));

		// Team screen: the hero row (index order of CharacterList), stat box, buttons.
		var cl = Hide(P("CopsScreen", typeof(CharacterList), typeof(AudioSource))).GetComponent<CharacterList>();
		// The two colours CharacterList uses for stat segments. Show compares against yellowColor
		// to mark a segment lit.
		cl.blueColor = new Color(0.2f, 0.5f, 1f, 1f);
		cl.yellowColor = new Color(1f, 0.85f, 0.1f, 1f);
		// movers and arrows are parallel arrays in CharacterList index order. The loop reads
		// indexes 0 to 11 of both, so both need the same order and twelve entries.
		Type[] movers = { typeof(blueCopCopsMove), typeof(redCopCopsMove), typeof(pinkCopCopsMove), typeof(detectiveCopsMove),
			typeof(purpleCopCopsMove), typeof(blackCopCopsMove), typeof(robotCopsMove), typeof(blondeCopCopsMove),
			typeof(eagleCopCopsMove), typeof(pinkRobotCopsMove), typeof(CowboyCopsMove), typeof(WhiteCopsMove) };
		Type[] arrows = { typeof(BlueCopArrow), typeof(RedCopArrow), typeof(PinkCopArrow), typeof(DetectiveArrow),
			typeof(PurpleCopArrow), typeof(BlackCopArrow), typeof(RobotArrow), typeof(BlondeCopArrow),
			typeof(EagleCopArrow), typeof(PinkRobotArrow), typeof(CowboyArrow), typeof(WhiteArrow) };
		cl.characters = new GameObject[12];
		for (int i = 0; i < 12; i++)
		{
			// The object name is the mover's type name minus "CopsMove": blueCopCopsMove becomes
			// "blueCop" and CowboyCopsMove becomes "Cowboy".
			string name = "CopsScreen/Characters/" + movers[i].Name.Replace("CopsMove", "");
			cl.characters[i] = P(name, typeof(Image), typeof(Animator), movers[i]);
			// Heroes are spaced 190 apart from x = 0, so index 3 sits at 570. At build time only
			// index 0 passes Show's middle test.
			cl.characters[i].transform.localPosition = new Vector3(190 * i, 0, 0);
			P(name + "/Arrow", typeof(Image), arrows[i]);
		}
		Hide(P("CopsScreen/CoinSpray", typeof(Image), typeof(Animator), typeof(CoinSprayFader)));
		// Each stat row gets eight segments. Bar4 to Bar8 (and the ATK and SKL sets) go on
		// segments 4 to 8.
		cl.healthUpgrade = Bars("HP", typeof(Bar4), typeof(Bar5), typeof(Bar6), typeof(Bar7), typeof(Bar8));
		cl.attackUpgrade = Bars("ATK", typeof(ATKBar4), typeof(ATKBar5), typeof(ATKBar6), typeof(ATKBar7), typeof(ATKBar8));
		cl.skillUpgrade = Bars("SKL", typeof(SKLBar4), typeof(SKLBar5), typeof(SKLBar6), typeof(SKLBar7), typeof(SKLBar8));
		P("CopsScreen/StatBox/Star", typeof(Image), typeof(StarCops));
		B("CopsScreen/StatBox/UnlockButton", cl.buyChar);
		T("CopsScreen/StatBox/UnlockButton/Price", "", typeof(UnlockPrice));
		B("CopsScreen/StatBox/SkillInfoButton", u.skillInfoManager);
		// Starts hidden, while UnlockButton beside it stays active.
		Hide(P("CopsScreen/StatBox/BuyButton"));
		T("CopsScreen/StatBox/BuyButton/Price", "", typeof(BuyPrice));
		Hide(P("CopsScreen/StatBox/SkillInfoAnimator"));
		P("CopsScreen/StatBox/SkillInfoAnimator/SkillInfo", typeof(Animator));
		T("CopsScreen/StatBox/SkillInfoAnimator/SkillInfo/SkillName", "", typeof(SkillText));
		T("CopsScreen/StatBox/SkillInfoAnimator/SkillInfo/Description", "", typeof(SkillDescriptionText), typeof(SkillTextEfigs), typeof(EnglishHide2)); // EnglishHide2: the language's font for a text translated by a script that loads none
		P("CopsScreen/StatBox/SkillInfoAnimator/SkillInfo/Picture", typeof(Image), typeof(SkillPicSelector));
		B("CopsScreen/StatBox/SkillInfoAnimator/SkillInfo/CloseInfo", u.skillInfoManagerOff);
		Hide(P("CopsScreen/StatBox/BlackOverlay", typeof(Image)));
		B("CopsScreen/StatBox/UpgradeButtons/UpgradeButton1", cl.buyHealth);
		T("CopsScreen/StatBox/UpgradeButtons/UpgradeButton1/Price", "", typeof(healthPrice));
		B("CopsScreen/StatBox/UpgradeButtons/UpgradeButton2", cl.buyAttack);
		T("CopsScreen/StatBox/UpgradeButtons/UpgradeButton2/Price", "", typeof(AttackPrice));
		B("CopsScreen/StatBox/UpgradeButtons/UpgradeButton3", cl.buySkill);
		T("CopsScreen/StatBox/UpgradeButtons/UpgradeButton3/Price", "", typeof(SkillPrice));
		Hide(P("CopsScreen/TopButtons"));
		// saveTeam runs before Back because the combined delegate keeps the order given.
		B("CopsScreen/TopButtons/Back", u.saveTeam, u.Back);
		B("CopsScreen/TopButtons/Shop", u.shopButtonSet, u.shopSelect);
		T("CopsScreen/TopButtons/Coins", "", typeof(CopsValues));
		Hide(P("CopsScreen/BottomButtons", typeof(IpadButtons)));
		P("CopsScreen/BottomButtons/ButtonsAnimator", typeof(Animator), typeof(CopsBottomButtons));
		B("CopsScreen/BottomButtons/ButtonsAnimator/Left", cl.moveLeft);
		B("CopsScreen/BottomButtons/ButtonsAnimator/Right", cl.moveRight);
		B("CopsScreen/BottomButtons/ButtonsAnimator/SelectButton", cl.selectChar);
		T("CopsScreen/BottomButtons/ButtonsAnimator/SelectButton/Text", "", typeof(SelectText), typeof(EnglishHide2));
		Hide(B("CopsScreen/WarningButton", u.hideWarning));

		// Shop: the coin list (prices in TextArray, store order), thank-you popup.
		Hide(P("ShopScreen"));
		Hide(P("ShopScreen/TopComplete"));
		B("ShopScreen/TopComplete/Back", u.Back);
		T("ShopScreen/TopComplete/Coins", "", typeof(CoinValueStatic));
		foreach (Type t in new[] { typeof(CoinMoveSHOP), typeof(CoinMoveSHOP2), typeof(CoinMoveSHOP3) })
			P("ShopScreen/TopComplete/" + t.Name, typeof(Image), typeof(Animator), t);
		Hide(P("ShopScreen/ShopBackgroundPanel", typeof(Image), typeof(Mask)));
		// TextArray[i] is the price text of items[i], so this order must match the store order
		// UIScript expects.
		var items = new (string, Action)[] { ("Doubler", u.buyDoubler), ("SmallCoins", u.buySmallCoins), ("LargeCoins", u.buyLargeCoins),
			("HugeCoins", u.buyHugeCoins), ("GiganticCoins", u.buyGiganticCoins), ("SmallRevives", u.buySmallHearts), ("LargeRevives", u.buyLargeHearts) };
		u.TextArray = new Text[items.Length];
		for (int i = 0; i < items.Length; i++)
		{
			B("ShopScreen/ShopBackgroundPanel/CoinScroller/" + items[i].Item1, items[i].Item2);
			u.TextArray[i] = T("ShopScreen/ShopBackgroundPanel/CoinScroller/" + items[i].Item1 + "/Price", "", typeof(chinaPrices));
		}
		// The path already holds the button made in the loop above, so this adds DoublerButton to
		// that same object.
		P("ShopScreen/ShopBackgroundPanel/CoinScroller/Doubler", typeof(DoublerButton));
		// Only the Text component is disabled and the object stays active. Show skips it until
		// some script enables it.
		T("ShopScreen/ShopBackgroundPanel/CoinScroller/Doubler/Owned", "", typeof(CoinDoublerLanguage)).enabled = false;
		B("ShopScreen/ShopBackgroundPanel/CoinScroller/BuyRevive", u.buySingleHeart);
		Hide(P("ShopScreen/ThankYou"));
		T("ShopScreen/ThankYou/ShopText", "", typeof(ShopText), typeof(EnglishHide2));
		P("ShopScreen/ThankYou/ShopImage", typeof(Image), typeof(ShopImage));
		B("ShopScreen/ThankYou/Continue", u.startThankYou);

		// Options: sound and music toggles, restore, twitter, languages.
		Hide(P("OptionsScreen"));
		P("OptionsScreen/Fade", typeof(Image), typeof(OptionsFade));
		// Music and Sound each get their own AudioButtons. B then reuses the object P made,
		// binding that instance's onTap. Sound is switched to the non-music role.
		var music = P("OptionsScreen/Music", typeof(AudioButtons)).GetComponent<AudioButtons>();
		B("OptionsScreen/Music", music.onTap);
		var sound = P("OptionsScreen/Sound", typeof(AudioButtons)).GetComponent<AudioButtons>();
		sound.music = false;
		B("OptionsScreen/Sound", sound.onTap);
		// The button object also gets RestoreButton.
		B("OptionsScreen/Restore", u.restorePurchases).AddComponent<RestoreButton>();
		B("OptionsScreen/Twitter", u.twitter);
		var languages = new (string, Action)[] { ("French", u.FrenchMode), ("Spanish", u.SpanishMode), ("Portuguese", u.PortugueseMode),
			("German", u.GermanMode), ("Korean", u.KoreanMode), ("Japanese", u.JapaneseMode),
			("ChineseTraditional", u.ChineseTraditionalMode), ("ChineseSimplified", u.ChineseSimplifiedMode) };
		// Each language button calls EnglishMode first and then its own mode.
		foreach (var (name, mode) in languages) B("OptionsScreen/Languages/" + name, u.EnglishMode, mode);
		B("OptionsScreen/Back", u.Back);
		Hide(B("OptionsScreen/WarningButton2", u.hideWarning));
		T("OptionsScreen/WarningButton2/RestoreText", "", typeof(RestoreText));

		// Mission: intro, progress bar, banner, pause, tutorial box and rules popups.
		Hide(P("MissionDescription", typeof(MissionDescription), typeof(Animation)));
		T("MissionDescription/Header", "", typeof(MissionHeaderScript));
		P("MissionDescription/Digit1", typeof(Image), typeof(StarNumberSprite));
		P("MissionDescription/Digit2", typeof(Image), typeof(SecondNumberSprite));
		P("MissionDescription/Digit3", typeof(Image), typeof(ThirdNumberSprite));
		T("MissionDescription/Goal", "", typeof(MissionText));
		Hide(P("MissionBar"));
		// UIScript reaches the progress bar through this reference, not by name.
		u.missionBar2 = P("MissionBar/Bar", typeof(MissionBar), typeof(Animation)).GetComponent<MissionBar>();
		T("MissionBar/Bar/Goal", "", typeof(MissionLabelText2), typeof(EnglishHide2));
		T("MissionBar/Bar/Value", "", typeof(MissionValueText));
		T("MissionBar/Bar/Max", "", typeof(MissionValueMaxText));
		Hide(P("MissionComplete", typeof(MissionComplete), typeof(Animation)));
		P("MissionComplete/Digit1", typeof(Image), typeof(StarNumberSprite2), typeof(StarTextPlacement));
		P("MissionComplete/Digit2", typeof(Image), typeof(SecondNumberSprite2));
		P("MissionComplete/Digit3", typeof(Image), typeof(ThirdNumberSprite2));
		// The pause button starts hidden and also carries IpadControls.
		Hide(B("Pause", u.pauseStart)).AddComponent<IpadControls>();
		Hide(P("PauseScreen"));
		T("PauseScreen/Goal", "", typeof(MissionLabelText), typeof(EnglishHide2));
		B("PauseScreen/Resume", u.pauseResume);
		B("PauseScreen/Restart", u.restartGame).AddComponent<RestartButtonPos>();
		B("PauseScreen/Quit", u.quitGame);
		Hide(P("TutorialAnimator", typeof(Animator), typeof(TutorialSlider)));
		P("TutorialAnimator/TutorialBox", typeof(Image), typeof(TutorialPlacement));
		T("TutorialAnimator/TutorialBox/Text", "", typeof(TutorialText));
		B("TutorialAnimator/TutorialBox/TutorialButton", u.tutorialStep);
		// Both rules popups start hidden, and their OK buttons both close through
		// modeTutorialClose.
		foreach (string popup in new[] { "Civilians", "Targets" })
		{
			Hide(P(popup, typeof(Animator)));
			B(popup + "/OK", u.modeTutorialClose);
		}

		// Game over: ad, revive, shop, team, restart, quit.
		Hide(P("GameOverScreen"));
		P("GameOverScreen/BotButtons", typeof(IpadGameOver));
		const string bot = "GameOverScreen/BotButtons/BotAnimator/";
		// WatchAd is made first with AdSounds so the button can bind that instance's adSound. The
		// hidden button then plays the ad and the sound, in that order.
		var adSounds = P(bot + "WatchAd", typeof(AudioSource), typeof(AdSounds)).GetComponent<AdSounds>();
		Hide(B(bot + "WatchAd", u.watchAd, adSounds.adSound));
		// The ad reward label starts as "+50" until its script sets it.
		T(bot + "WatchAd/AdValue", "+50", typeof(AdValue));
		P(bot + "WatchAd/Coin", typeof(Image), typeof(adCoinPosition));
		Hide(B(bot + "WatchAd2", u.watchAd));
		B(bot + "Revive", u.heartCheck);
		// Both revive labels get the same mid grey for their newGrey field.
		T(bot + "Revive/ReviveText", "REVIVE", typeof(ReviveText)).GetComponent<ReviveText>().newGrey = new Color(0.5f, 0.5f, 0.5f, 1f);
		T(bot + "Revive/ReviveValue", "", typeof(ReviveValue)).GetComponent<ReviveValue>().newGrey = new Color(0.5f, 0.5f, 0.5f, 1f);
		B(bot + "Revive/ShopButton", u.shopGame);
		// Hidden at first, but it calls the same heartCheck as Revive.
		Hide(B(bot + "Revive/MoreRevives", u.heartCheck));
		B(bot + "Team", u.copsGameOverStart);
		B(bot + "Restart", u.restartGame);
		B(bot + "Quit", u.quitGame);

		// Mission reward screen: the reward lines, coin bursts, bottom buttons; ad offer and rate popups.
		Hide(P("MissionCompleteScreen", typeof(RewardIpad)));
		T("MissionCompleteScreen/MissionRewardKilledText", "ENEMIES", typeof(MissionRewardKilledText));
		// The three value texts each carry an AudioSource next to their script.
		T("MissionCompleteScreen/MissionKillValue", "", typeof(AudioSource), typeof(MissionKillValue));
		T("MissionCompleteScreen/MissionRewardBonusText", "MISSION", typeof(MissionRewardBonusText));
		T("MissionCompleteScreen/MissionRewardAmount", "", typeof(AudioSource), typeof(MissionRewardAmount));
		T("MissionCompleteScreen/MissionRewardTotalText", "TOTAL", typeof(MissionRewardTotalText));
		T("MissionCompleteScreen/RewardCoinValue", "", typeof(AudioSource), typeof(RewardCoinValue));
		foreach (Type t in new[] { typeof(CoinRewardDisplay), typeof(CoinRewardDisplay2), typeof(CoinRewardDisplay3) })
			P("MissionCompleteScreen/" + t.Name, typeof(Image), t);
		foreach (Type t in new[] { typeof(CoinMove), typeof(CoinMove2), typeof(CoinMove3) })
			P("MissionCompleteScreen/" + t.Name, typeof(Image), typeof(Animator), t);
		// The Next, Team and Shop row starts hidden inside the reward screen.
		Hide(P("MissionCompleteScreen/BotComplete", typeof(RewardIpadBot)));
		B("MissionCompleteScreen/BotComplete/Next", u.playGame);
		B("MissionCompleteScreen/BotComplete/Team", u.copsGame);
		B("MissionCompleteScreen/BotComplete/Shop", u.shopGame2);
		Hide(P("MissionCompleteAd", typeof(Animator)));
		// The same pattern as the game-over ad: AdSounds2 is added first so its adSound can be
		// bound.
		var adSounds2 = P("MissionCompleteAd/WatchAd", typeof(AudioSource), typeof(AdSounds2)).GetComponent<AdSounds2>();
		B("MissionCompleteAd/WatchAd", u.watchAd, adSounds2.adSound);
		B("MissionCompleteAd/NoThanks", u.nextMissionAdClose);
		Hide(P("RateUs", typeof(Animator)));
		B("RateUs/Rate", u.rateSite);
		B("RateUs/NotNow", u.rateClose);

		// The stage picker (on the camera's own canvas); StagesUI hides its own object in Start.
		GameObject stages = Build.Path(camera, "Canvas/UIManager/StagesScreen");
		// Only the CityStreet picture starts enabled, so the stage line shows CityStreet until
		// StagesUI switches pictures.
		foreach (string pic in new[] { "CityStreet", "Alley", "Night" }) Build.Path(stages, pic, typeof(Image)).GetComponent<Image>().enabled = pic == "CityStreet";
		// The picker's three buttons bind this StagesUI instance and sit beside it under
		// StagesScreen.
		var picker = Build.Path(stages, "Picker", typeof(StagesUI)).GetComponent<StagesUI>();
		Build.Button(stages, "StageLeft", picker.selectLeft);
		Build.Button(stages, "StageRight", picker.selectRight);
		Build.Button(stages, "StageSelect", picker.selectStage);

		// Runs last, so the fields of every component added above are seen.
		Build.Placeholders(scene);
	}

	/// <summary>Eight stat bar segments; segments 4 to 8 carry the scripts that show them up to the hero's cap.</summary>
	static GameObject[] Bars(string row, params Type[] caps)
	{
		// Segments are named row plus 1 to 8, so HP1 to HP8 sit under StatBox/HPBar. The caps go
		// on array slots 3 and up, so five caps fill segments 4 to 8.
		var bars = new GameObject[8];
		for (int i = 0; i < 8; i++)
			bars[i] = P("CopsScreen/StatBox/" + row + "Bar/" + row + (i + 1), typeof(Image));
		for (int i = 0; i < caps.Length; i++) bars[i + 3].AddComponent(caps[i]);
		return bars;
	}

	/// <summary>After the Awakes: the screens as the scene was saved (the game's code shows them).</summary>
	public static void SavedState()
	{
		// Deactivates each collected object once. Game code activates them again when it shows
		// their screens.
		foreach (GameObject go in hidden) go.SetActive(false);
	}
}
