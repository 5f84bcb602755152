/*
 * Runs the battle board and holds its shared state. Awake allocates a static array of empty cells,
 * positions each one, and places the selected heroes into cells 12 to 15. Start applies upgrade
 * levels and mission setup, then enables play after a delay. Update clamps hero health, starts
 * game over when a hero falls, and checks the mission every frame. turnSequence plays one turn:
 * player skill and attacks, a pause, enemy attacks and moves, spawning, then clearing the per-turn
 * skill flags. Most fields are public static, so they can be reached without the instance, and
 * boardState exists only after Awake has run.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public partial class GameBoard : MonoBehaviour {

	/// <summary>
	/// Assigned in Awake, so it holds the most recently woken board and stays null until a
	/// GameBoard has run Awake.
	/// </summary>
	public static GameBoard GAME_BOARD = null;

	public static bool swapping;
	public static int swapIndex1;
	public static int swapIndex2;
	public static int enemiesKilled;
	public static int turns;
	/// <summary>
	/// Awake sets this false for the tutorial. Start sets it true about 3 seconds in (2.5 plus 0.5)
	/// outside the tutorial.
	/// </summary>
	public static bool canMove;
	public static bool arrowWipe;
	public static int zoneControl;
	/// <summary>
	/// Update latches this true the first time a hero's HP reaches zero or less, so gameOver starts
	/// only once. Nothing in this class resets it to false.
	/// </summary>
	public static bool playerDead;
	/// <summary>
	/// Start sets this true as its last step, after the opening delays.
	/// </summary>
	public static bool showHealth;

	// Mission Values
	public static int missionType;
	/// <summary>
	/// While this is false, Update calls missionCheck every frame. Once it is true, turnSequence
	/// stops after recounting enemies, so no enemy attacks, moves or spawns happen that turn.
	/// </summary>
	public static bool missionSuccess;
	public static bool missionDelete;
	public static bool missionFailed;
	/// <summary>
	/// Update caps this at 15, 25 or 35 for mission types 1, 2 and 3. For type 4, turnSequence adds
	/// one each turn.
	/// </summary>
	public static int missionObjective;
	public static int missionReward;
	/// <summary>
	/// Awake resets both jingle flags to false for each new board.
	/// </summary>
	public static bool missionJingleSong;
	public static bool gameOverJingle;
	public static int totalGold;
	/// <summary>
	/// Awake loads this and enemyBonusHealth from PlayerPrefs, which returns 0 when the key has
	/// never been saved.
	/// </summary>
	public static int enemyBonusDamage;
	public static float enemyBonusHealth;
	public static int missionDisplay;
	public static bool clearCircles;
	public static bool backgroundFade;
	public bool coinSounds = true ;
	public static bool clearMines;
	public static bool blueCopGreen;
	public static bool blueCopDamaged;
	public static bool redCopGreen;
	public static bool redCopDamaged;
	public static bool pinkCopGreen;
	public static bool pinkCopDamaged;
	public static bool detectiveGreen;
	public static bool detectiveDamaged;
	public static bool purpleCopGreen;
	public static bool purpleCopDamaged;
	public static bool robotGreen;
	public static bool robotDamaged;
	public static bool blackCopGreen;
	public static bool blackCopDamaged;
	public static bool blondeCopGreen;
	public static bool blondeCopDamaged;
	public static bool eagleCopDamaged;
	public static bool eagleCopGreen;
	public static bool pinkRobotDamaged;
	public static bool pinkRobotGreen;
	public static bool cowboyCopGreen;
	public static bool cowboyCopDamaged;
	public static bool whiteCopDamaged;
	public static bool whiteCopGreen;
	public static bool heroTapped;
	public static bool blueCopShootAnim;
	public static bool redCopShootAnim;
	public static bool pinkCopShootAnim;
	public static bool detectiveShootAnim;
	public static bool purpleCopShootAnim;
	public static bool robotShootAnim;
	public static bool blackCopShootAnim;
	public static bool blondeCopShootAnim;
	public static bool eagleCopShootAnim;
	public static bool pinkRobotShootAnim;
	public static bool cowboyCopShootAnim;
	public static bool whiteCopShootAnim;
	public static bool blueCopSkillAnim;
	public static bool redCopSkillAnim;
	public static bool pinkCopSkillAnim;
	public static bool purpleCopSkillAnim;
	public static bool detectiveSkillAnim;
	public static bool robotSkillAnim;
	public static bool blackCopSkillAnim;
	public static bool blondeCopSkillAnim;
	public static bool eagleCopSkillAnim;
	public static bool pinkRobotSkillAnim;
	public static bool cowboyCopSkillAnim;
	public static bool whiteCopSkillAnim;
	public static bool blueCopSkill;
	public static bool redCopSkill;
	public static bool pinkCopSkill;
	public static bool detectiveSkill;
	public static bool purpleCopSkill;
	public static bool robotSkill;
	public static bool blackCopSkill;
	public static bool blondeCopSkill;
	public static bool eagleCopSkill;
	public static bool pinkRobotSkill;
	public static bool cowboyCopSkill;
	public static bool whiteCopSkill;
	/// <summary>
	/// Spawner sets each holder flag when it places the matching hero on the board. This class
	/// never clears them.
	/// </summary>
	public static bool blueCopHolder;
	public static bool redCopHolder;
	public static bool pinkCopHolder;
	public static bool detectiveHolder;
	public static bool robotHolder;
	public static bool purpleCopHolder;
	public static bool blackCopHolder;
	public static bool blondeCopHolder;
	public static bool eagleCopHolder;
	public static bool pinkRobotHolder;
	public static bool cowboyCopHolder;
	public static bool whiteCopHolder;
	/// <summary>
	/// Awake resets this to 0 for each board, unlike enemiesKilled, which Awake leaves alone.
	/// </summary>
	public static int totalEnemiesKilled;

	public static bool missionCompleteText;

	// Prefabs
	public GameObject enemyDeath;
	public GameObject goldCoinIcon;
	public GameObject goldCoinIcon2;
	public GameObject goldCoinIcon3;
	public GameObject enemiesApproaching;
	public GameObject dust;
	public GameObject dust2;
	public GameObject impactAnim;
	public GameObject greyHoleEntrance;
	public GameObject explosion;
	public GameObject redExplosion;
	public GameObject pinkExplosion;
	public GameObject brownExplosion;
	public GameObject greyExplosion;
	public GameObject purpleExplosion;
	public GameObject healEffect;
	public GameObject rangeIcon;
	public GameObject healGunExplosion;
	public GameObject fireExplosionAnim;
	public GameObject mine;
	public GameObject mineExplosion;
	public GameObject blueLaser;
	public GameObject flame;
	public GameObject banditImpact;
	public GameObject coinText;
	public GameObject mollyExplosion;
	public GameObject spikes;
	public GameObject batLaser;
	public GameObject bombImpact;
	public GameObject ratImpact;
	public GameObject tornado;
	public GameObject beeImpact;
	public GameObject missileBotImpact;
	public GameObject turretImpact;
	public GameObject eagleImpact;
	public GameObject greenImpact;
	public GameObject pinkRobotImpact;
	public GameObject blueCircle;
	public GameObject greenArrow;
	public GameObject energyBeam;
	public GameObject blackCopImpact;
	public GameObject fingerTap;
	public GameObject razerBlade;
	public GameObject blackCopSkillImpact;
	public GameObject cowboyCopImpact;
	public GameObject whiteCopImpact;
	public GameObject greenRing;
	public GameObject whiteImpact;
	public GameObject whitePlaneImpact;
	public GameObject whitePlane;
	public GameObject spiderExplosion;
	public GameObject reviveBeam;
	public GameObject cowboySkillImpact;
	public GameObject crosshair;
	public GameObject blackCopSkillImpactGround;

	// Collider Values
	public static bool characterColliders = true;

	// Audio
	public AudioClip healSFX; 
	public AudioClip coinSFX;
	public AudioClip playerHurtSFX;
	public AudioClip enemyHitSFX;
	public AudioClip enemyAppearsSFX;
	public AudioClip bombExplodeSFX;
	public AudioClip bombWarningSFX;
	public AudioClip missionSuccessJingle;
	public AudioClip missionSuccessLoop;
	public AudioClip gameOverSound;
	public AudioClip gameOverSound2;
	public AudioClip gunImpactSFX;
	public AudioClip lightningSkillSFX;
	public AudioClip meleeAttackSFX;
	public AudioClip mineExplosionSFX;
	public AudioClip heartSkillSFX;
	public AudioClip robotSkillSFX;
	public AudioClip fireSkillSFX;
	public AudioClip dogBiteSFX;
	public AudioClip playerDeadSFX;
	public AudioClip objectiveSFX;
	public AudioClip missileSFX;
	public AudioClip machineGunSFX;
	public AudioClip ratGunSFX;
	public AudioClip birdAttackSFX;
	public AudioClip swapSFX;
	public AudioClip quakeSFX;
	public AudioClip purpleLaserSFX;
	public AudioClip energyBeamSFX;
	public AudioClip snakeAttackSFX;
	public AudioClip dynamiteSFX;
	public AudioClip pinkRobotSkillSFX;
	public AudioClip cowboyCopSkillSFX;
	public AudioClip whiteCopSkillSFX;
	public AudioClip turtleAttackSFX;
	public AudioClip banditAttackSFX;

	/// <summary>
	/// Start sets this true. While it is false, or while audioOn is false, Update forces the
	/// AudioSource volume to zero every frame.
	/// </summary>
	public static bool jingleLoopPlay = true;
	public static bool audioOn = true;
	public static bool musicOn = true;
	public static int backHeal = 50;
	public static int currentMission = 1;
	/// <summary>
	/// Start overwrites this from the TotalHearts preference, so 3 lasts only until then, and a
	/// missing key gives 0.
	/// </summary>
	public static int totalHearts = 3;

	/// <summary>
	/// These are base values. Upgrades replaces them with 10 plus 2 per attack level, except in the
	/// tutorial, where Upgrades is skipped.
	/// </summary>
	public static int blueCopDamage = 10;
	public static int redCopDamage = 10;
	public static int pinkCopDamage = 10;
	public static int detectiveDamage = 10;
	public static int robotDamage = 10;
	public static int purpleCopDamage = 10;
	public static int blackCopDamage = 10;
	public static int blondeCopDamage = 10;
	public static int eagleCopDamage = 10;
	public static int pinkRobotDamage = 10;
	public static int cowboyCopDamage = 10;
	public static int whiteCopDamage = 10;

	/// <summary>
	/// Each HP has a matching MaxHP. Update pulls HP back down to MaxHP every frame, and Upgrades
	/// resets both to 100 plus 5 per HP level.
	/// </summary>
	public static float blueCopHP = 100;
	public static float blueCopMaxHP = 100;
	public static float redCopHP = 100;
	public static float redCopMaxHP = 100;
	public static float pinkCopHP = 100;
	public static float pinkCopMaxHP = 100;
	public static float detectiveHP = 100;
	public static float detectiveMaxHP = 100;
	public static float robotHP = 100;
	public static float robotMaxHP = 100;
	public static float purpleCopHP = 100;
	public static float purpleCopMaxHP = 100;
	public static float blackCopHP = 100;
	public static float blackCopMaxHP = 100;
	public static float blondeCopHP = 100;
	public static float blondeCopMaxHP = 100;
	public static float eagleCopHP = 100;
	public static float eagleCopMaxHP = 100;
	public static float pinkRobotHP = 100;
	public static float pinkRobotMaxHP = 100;
	public static float cowboyCopHP = 100;
	public static float cowboyCopMaxHP = 100;
	public static float whiteCopHP = 100;
	public static float whiteCopMaxHP = 100;

	/// <summary>
	/// Bases differ by hero: 15 for pink, white and the turret, 30 for blonde and cowboy, 20 for
	/// the rest. turretDamage is the value raised by the robot's skill level.
	/// </summary>
	public static int blueCopSkillDamage = 20;
	public static int pinkCopSkillDamage = 15;
	public static int redCopSkillDamage = 20;
	public static int detectiveSkillDamage = 20;
	public static int turretDamage = 15;
	public static int purpleCopSkillDamage = 20;
	public static int blackCopSkillDamage = 20;
	public static int blondeCopSkillDamage = 30;
	public static int eagleCopSkillDamage = 20;
	public static int pinkRobotSkillDamage = 20;
	public static int cowboyCopSkillDamage = 30;
	public static int whiteCopSkillDamage = 15;

	public static int totalEnemies = 5;
	/// <summary>
	/// turnSequence recounts this after the player phase, as the number of cells 0 to 11 holding
	/// anything other than EMPTY or TARGET.
	/// </summary>
	public static int currentEnemies = 3;
	/// <summary>
	/// Awake allocates this with ROWS * COLUMNS + 1 entries. Heroes go in cells 12 to 15, and
	/// turnSequence scans cells 0 to 11 for enemies.
	/// </summary>
	public static GameCell[] boardState;
	public CellFactory cellsFactory;

	/// <summary>
	/// With these defaults, totalCells is 6 * 3 + 1 = 19, so valid indices run from 0 to 18.
	/// </summary>
	public int ROWS = 6;
	public int COLUMNS = 3;
	public float cellWidth;
	public float cellHeight;

	private int totalCells;

	/// <summary>
	/// Builds the board before any Start runs. It publishes the instance, fills boardState with
	/// positioned EMPTY cells, places up to four selected heroes, and loads the enemy bonuses.
	/// </summary>
	public virtual void Awake() { 

		GAME_BOARD = this;
		totalCells = ROWS * COLUMNS + 1;
		boardState = new GameCell[totalCells];

		// Every slot must exist and be positioned before the hero placement below, because Spawner
		// reads boardState[cellIndex] directly.
		for(int i = 0; i < totalCells; i++) { 
			boardState[i] = CreateCell(GameCellStates.EMPTY);
			SetCellPositionWithIndex(boardState[i], i);
		} 
			
		// The tutorial always uses the order 15, 13, 12, 14, so the highest-priority selected hero
		// always lands in cell 15.
		if (UIScript.tutorial == true) {
			canMove = false;
			Spawner (15);
			Spawner (13);
			Spawner (12);
			Spawner (14);

		}
		else {
			// Range with int arguments excludes the maximum, so randomSeed is 0 to 7, giving eight
			// of the 24 possible orders. Spawner consumes heroes in a fixed priority order, so the
			// call order decides each hero's cell. For example, seed 1 puts the first selected
			// hero in 15 and the second in 12.
			int randomSeed = UnityEngine.Random.Range (0, 8);
				if (randomSeed == 0) {
					Spawner (12);
					Spawner (13);
					Spawner (14);
					Spawner (15);
				} 
				else if (randomSeed == 1) {
					Spawner (15);
					Spawner (12);
					Spawner (13);
					Spawner (14);
				} 
				else if (randomSeed == 2) {
					Spawner (13);
					Spawner (14);
					Spawner (15);
					Spawner (12);
				} 
				else if (randomSeed == 3) {
					Spawner (14);
					Spawner (15);
					Spawner (12);
					Spawner (13);
				} 
				else if (randomSeed == 4) {
					Spawner (14);
					Spawner (12);
					Spawner (13);
					Spawner (15);
				} 
				else if (randomSeed == 5) {
					Spawner (12);
					Spawner (13);
					Spawner (15);
					Spawner (14);
				} 
				else if (randomSeed == 6) {
					Spawner (15);
					Spawner (13);
					Spawner (14);
					Spawner (12);
				} 
				else if (randomSeed == 7) {
					Spawner (12);
					Spawner (14);
					Spawner (15);
					Spawner (13);
				}
		}
			
		missionJingleSong = false;
		gameOverJingle = false;
		// These bonuses are read here, in Awake, rather than in Start, so they are set before the
		// first turn or spawn.
		enemyBonusDamage = PlayerPrefs.GetInt ("EnemyBonusDamage");
		enemyBonusHealth = PlayerPrefs.GetFloat ("EnemyBonusHealth");
		totalEnemiesKilled = 0;
	}

	/// <summary>
	/// Runs as a coroutine after Awake. It loads hearts, applies upgrades and mission setup, then
	/// staggers the first spawn and the enabling of movement and health display.
	/// </summary>
	public virtual IEnumerator Start(){

		jingleLoopPlay = true;

		totalHearts = PlayerPrefs.GetInt ("TotalHearts");

		// In the tutorial Upgrades is skipped, so the damage and HP statics keep whatever values
		// they already hold. Being static, those values can carry over from an earlier board.
		if (UIScript.tutorial == false) {
			Upgrades ();
		}

		missionManager ();

		// In this mode the coroutine ends here. Spawn never starts, and canMove and showHealth are
		// not set by this method.
		if (UIScript.modeTutorial == true) {
			yield break;
		}
			
		// Spawn starts 2.5 seconds in, and movement opens 0.5 seconds later.
		yield return new WaitForSeconds (2.5f);

		StartCoroutine (Spawn ());

		yield return new WaitForSeconds (0.5f);

		if (UIScript.tutorial == false)
			canMove = true;

		if (UIScript.tutorial == true) {
			// Update does not raise this, because it only clamps HP that is at or above MaxHP. The
			// blue hero therefore starts the tutorial below full health.
			blueCopHP = 60;
			yield return new WaitForSeconds (0.1f);
		}

		showHealth = true;
	}


	/// <summary>
	/// Runs every frame. It clamps hero HP, detects a fallen hero, checks the mission, caps the
	/// objective and mutes audio when needed.
	/// </summary>
	public virtual void Update(){

		// The empty branch means HP is only touched when it meets or passes MaxHP. For example, a
		// heal taking 95 of 100 up to 110 is pulled back to 100 on the next Update.
		if (blueCopHP < blueCopMaxHP) {
		} 
		else {

			blueCopHP = blueCopMaxHP;
		}

		if (redCopHP < redCopMaxHP) {
		} 
		else {
			redCopHP = redCopMaxHP;
		}

		if (pinkCopHP < pinkCopMaxHP) {
		} 
		else {
			pinkCopHP = pinkCopMaxHP;
		}

		if (detectiveHP < detectiveMaxHP) {
		} 
		else {
			detectiveHP = detectiveMaxHP;
		}

		if (robotHP < robotMaxHP) {
		} 
		else {
			robotHP = robotMaxHP;
		}

		if (purpleCopHP < purpleCopMaxHP) {
		} 
		else {
			purpleCopHP = purpleCopMaxHP;
		}

		if (blackCopHP < blackCopMaxHP) {
		} 
		else {
			blackCopHP = blackCopMaxHP;
		}

		if (blondeCopHP < blondeCopMaxHP) {
		} 
		else {
			blondeCopHP = blondeCopMaxHP;
		}

		if (eagleCopHP < eagleCopMaxHP) {
		} 
		else {
			eagleCopHP = eagleCopMaxHP;
		}

		if (pinkRobotHP < pinkRobotMaxHP) {
		} 
		else {
			pinkRobotHP = pinkRobotMaxHP;
		}

		if (cowboyCopHP < cowboyCopMaxHP) {
		} 
		else {
			cowboyCopHP = cowboyCopMaxHP;
		}

		if (whiteCopHP < whiteCopMaxHP) {
		} 
		else {
			whiteCopHP = whiteCopMaxHP;
		}

		// Each term requires playerDead to be false, so once any hero drops to 0 or below the flag
		// latches. gameOver is then started once instead of every frame.
		if (blueCopHP <= 0 && playerDead == false || 
			redCopHP <= 0 && playerDead == false || 
			pinkCopHP <= 0 && playerDead == false || 
			detectiveHP <= 0 && playerDead == false || 
			robotHP <= 0 && playerDead == false || 
			purpleCopHP <= 0 && playerDead == false || 
			blackCopHP <= 0 && playerDead == false || 
			blondeCopHP <= 0 && playerDead == false || 
			eagleCopHP <= 0 && playerDead == false || 
			pinkRobotHP <= 0 && playerDead == false || 
			cowboyCopHP <= 0 && playerDead == false || 
			whiteCopHP <= 0 && playerDead == false)
			
		{
			playerDead = true;
			StartCoroutine (gameOver());

		}

		if (missionSuccess == false) {
			// missionCheck is called every frame until missionSuccess becomes true.
			missionCheck ();
		}

		// Each cap applies only to its own mission type. A type 2 mission at 27 is cut back to 25,
		// while type 4 has no cap here.
		if (missionType == 1 && missionObjective >= 15)
		{
			missionObjective = 15;
		}
		if (missionType == 2 && missionObjective >= 25)
		{
			missionObjective = 25;
		}
		if (missionType == 3 && missionObjective >= 35)
		{
			missionObjective = 35;
		}

		if (jingleLoopPlay == false || audioOn == false)
		{
			// Volume is only ever set to zero here. Nothing in this method raises it again when
			// the flags turn back on.
			GetComponent<AudioSource>().volume = 0;
		}
	}

	/// <summary>
	/// Converts CharacterList upgrade levels into battle stats, overwriting the statics every time
	/// it runs. For example, HP level 3 gives 100 + 3*5 = 115 for both HP and MaxHP, which also
	/// refills the hero.
	/// </summary>
	public virtual void Upgrades (){
		
		blueCopDamage = 10 + (CharacterList.blueCopATKUpgrade*2);
		redCopDamage = 10 + (CharacterList.redCopATKUpgrade*2);
		pinkCopDamage = 10 + (CharacterList.pinkCopATKUpgrade*2);
		detectiveDamage = 10 + (CharacterList.detectiveATKUpgrade*2);
		robotDamage = 10 + (CharacterList.robotATKUpgrade*2);
		purpleCopDamage = 10 + (CharacterList.purpleCopATKUpgrade*2);
		blackCopDamage = 10 + (CharacterList.blackCopATKUpgrade*2);
		blondeCopDamage = 10 + (CharacterList.blondeCopATKUpgrade*2);
		eagleCopDamage = 10 + (CharacterList.eagleCopATKUpgrade*2);
		pinkRobotDamage = 10 + (CharacterList.pinkRobotATKUpgrade*2);
		cowboyCopDamage = 10 + (CharacterList.cowboyCopATKUpgrade*2);
		whiteCopDamage = 10 + (CharacterList.whiteCopATKUpgrade*2);

		blueCopHP = 100 + (CharacterList.blueCopHPUpgrade*5);
		blueCopMaxHP = blueCopHP;
		redCopHP = 100 + (CharacterList.redCopHPUpgrade*5);
		redCopMaxHP = redCopHP;
		pinkCopHP = 100 + (CharacterList.pinkCopHPUpgrade*5);
		pinkCopMaxHP = pinkCopHP;
		detectiveHP = 100 + (CharacterList.detectiveHPUpgrade*5);
		detectiveMaxHP = detectiveHP;
		robotHP = 100 + (CharacterList.robotHPUpgrade*5);
		robotMaxHP = robotHP;
		purpleCopHP = 100 + (CharacterList.purpleCopHPUpgrade*5);
		purpleCopMaxHP = purpleCopHP;
		blackCopHP = 100 + (CharacterList.blackCopHPUpgrade*5);
		blackCopMaxHP = blackCopHP;
		blondeCopHP = 100 + (CharacterList.blondeCopHPUpgrade*5);
		blondeCopMaxHP = blondeCopHP;
		eagleCopHP = 100 + (CharacterList.eagleCopHPUpgrade*5);
		eagleCopMaxHP = eagleCopHP;
		pinkRobotHP = 100 + (CharacterList.pinkRobotHPUpgrade*5);
		pinkRobotMaxHP = pinkRobotHP;
		cowboyCopHP = 100 + (CharacterList.cowboyCopHPUpgrade*5);
		cowboyCopMaxHP = cowboyCopHP;
		whiteCopHP = 100 + (CharacterList.whiteCopHPUpgrade*5);
		whiteCopMaxHP = whiteCopHP;

		// Skill damage grows by 2 per level from each hero's base. For example, blonde at level 4
		// gives 30 + 4*2 = 38.
		blueCopSkillDamage = 20 + (CharacterList.blueCopSKLUpgrade*2);
		redCopSkillDamage = 20 + (CharacterList.redCopSKLUpgrade*2);
		pinkCopSkillDamage = 15 + (CharacterList.pinkCopSKLUpgrade*2);
		detectiveSkillDamage = 20 + (CharacterList.detectiveSKLUpgrade*2);
		turretDamage = 15 + (CharacterList.robotSKLUpgrade*2);
		purpleCopSkillDamage = 20 + (CharacterList.purpleCopSKLUpgrade*2);
		blackCopSkillDamage = 20 + (CharacterList.blackCopSKLUpgrade*2);
		blondeCopSkillDamage = 30 + (CharacterList.blondeCopSKLUpgrade*2);
		eagleCopSkillDamage = 20 + (CharacterList.eagleCopSKLUpgrade*2);
		pinkRobotSkillDamage = 20 + (CharacterList.pinkRobotSKLUpgrade*2);
		cowboyCopSkillDamage = 30 + (CharacterList.cowboyCopSKLUpgrade*2);
		whiteCopSkillDamage = 15 + (CharacterList.whiteCopSKLUpgrade*2);

	}
		
	/// <summary>
	/// Places one hero in the given cell, taken from the UIScript selection flags.
	/// </summary>
	public virtual void Spawner (int cellIndex){

		// The flags are tested in a fixed priority order and the first one set is cleared as it is
		// used. Each call therefore places exactly one hero, repeated calls walk down the
		// selection, and a call with nothing selected changes nothing.
		if (UIScript.blueCopSelected == true) {
			
			blueCopHolder = true;
			UIScript.blueCopSelected = false;
			SetCellState (cellIndex, GameCellStates.BLUECOP);

			// After SetCellState, the cell at this index is positioned again for its slot.
			SetCellPositionWithIndex (boardState [cellIndex], cellIndex);
		
		} else if (UIScript.redCopSelected == true) {
		
			redCopHolder = true;
			UIScript.redCopSelected = false;
			SetCellState (cellIndex, GameCellStates.REDCOP);

			SetCellPositionWithIndex (boardState [cellIndex], cellIndex);
		} else if (UIScript.pinkCopSelected == true) {
		
			pinkCopHolder = true;
			UIScript.pinkCopSelected = false;
			SetCellState (cellIndex, GameCellStates.PINKCOP);

			SetCellPositionWithIndex (boardState [cellIndex], cellIndex);
		} else if (UIScript.detectiveSelected == true) {
			
			detectiveHolder = true;
			UIScript.detectiveSelected = false;
			SetCellState (cellIndex, GameCellStates.DETECTIVE);

			SetCellPositionWithIndex (boardState [cellIndex], cellIndex);
		} else if (UIScript.robotSelected == true) {
			
			robotHolder = true;
			UIScript.robotSelected = false;
			SetCellState (cellIndex, GameCellStates.ROBOT);

			SetCellPositionWithIndex (boardState [cellIndex], cellIndex);
		} else if (UIScript.purpleCopSelected == true) {
		
			purpleCopHolder = true;
			UIScript.purpleCopSelected = false;
			SetCellState (cellIndex, GameCellStates.PURPLECOP);

			SetCellPositionWithIndex (boardState [cellIndex], cellIndex);
		} else if (UIScript.blackCopSelected == true) {
		
			blackCopHolder = true;
			UIScript.blackCopSelected = false;
			SetCellState (cellIndex, GameCellStates.BLACKCOP);

			SetCellPositionWithIndex (boardState [cellIndex], cellIndex);
		} else if (UIScript.blondeCopSelected == true) {
		
			blondeCopHolder = true;
			UIScript.blondeCopSelected = false;
			SetCellState (cellIndex, GameCellStates.BLONDECOP);

			SetCellPositionWithIndex (boardState [cellIndex], cellIndex);
		} else if (UIScript.eagleCopSelected == true) {
		
			eagleCopHolder = true;
			UIScript.eagleCopSelected = false;
			SetCellState (cellIndex, GameCellStates.EAGLECOP);

			SetCellPositionWithIndex (boardState [cellIndex], cellIndex);
		} else if (UIScript.pinkRobotSelected == true) {
		
			pinkRobotHolder = true;
			UIScript.pinkRobotSelected = false;
			SetCellState (cellIndex, GameCellStates.PINKROBOT);

			SetCellPositionWithIndex (boardState [cellIndex], cellIndex);
		} else if (UIScript.cowboyCopSelected == true) {
		
			cowboyCopHolder = true;
			UIScript.cowboyCopSelected = false;
			SetCellState (cellIndex, GameCellStates.COWBOYCOP);

			SetCellPositionWithIndex (boardState [cellIndex], cellIndex);
		} else if (UIScript.whiteCopSelected == true) {
		
			whiteCopHolder = true;
			UIScript.whiteCopSelected = false;
			SetCellState (cellIndex, GameCellStates.WHITECOP);

			SetCellPositionWithIndex (boardState [cellIndex], cellIndex);
		}
	}

	/// <summary>
	/// Plays one full turn as a coroutine: player skill and attacks, then enemy attacks, enemy
	/// movement and spawning, separated by short waits.
	/// </summary>
	public virtual IEnumerator turnSequence(){

		// PlayerSkill runs before PlayerAttacks is started, and the attacks run alongside this
		// coroutine rather than being awaited.
		PlayerSkill();

		StartCoroutine (PlayerAttacks());
		enemyMoved ();

		// A fixed 1.12 second pause gives the player phase time to resolve before enemies are
		// counted.
		yield return new WaitForSeconds (1.12f);

		// For mission type 4 the objective counts turns, so each completed player phase adds one.
		if (missionType == 4)
		{
			missionObjective = missionObjective + 1;
		}

		// The count is zeroed before the success check, so a won turn leaves currentEnemies at 0.
		currentEnemies = 0;

		if (missionSuccess == true) {
			yield break;
		}

		// Counts cells 0 to 11 that are occupied by anything other than EMPTY or TARGET.
		for(int i = 0; i < 12; i++){
			if (boardState [i].cellState != GameCellStates.EMPTY && 
				boardState [i].cellState != GameCellStates.TARGET) {
				currentEnemies++;
			}	
		}
		// enemyAttacks is started but not awaited. Three or more enemies get 0.2 seconds of extra
		// delay instead of 0.1 before movement.
		if (currentEnemies >= 1) {
			StartCoroutine (enemyAttacks ());


			yield return new WaitForSeconds (0.1f);

			if (currentEnemies >= 3) 
				yield return new WaitForSeconds (0.1f);
		}


		int moveEnemies = 0; 

		// Only these eight states count as moving units. enemyMove runs, followed by a 0.2 second
		// wait, only when at least one of them is in cells 0 to 11.
		for(int i = 0; i <12; i++){
			if (boardState [i].cellState == GameCellStates.TURTLE ||	
				boardState [i].cellState == GameCellStates.CROCODILE ||	
				boardState [i].cellState == GameCellStates.TREE ||	
				boardState [i].cellState == GameCellStates.FROG ||
				boardState [i].cellState == GameCellStates.DOG || 
				boardState [i].cellState == GameCellStates.GOLEM || 
				boardState [i].cellState == GameCellStates.HOSTAGE || 
				boardState [i].cellState == GameCellStates.HOSTAGE2) {
				moveEnemies++;
			}	
		}


		if (moveEnemies >= 1) {
			enemyMove ();
			yield return new WaitForSeconds (0.2f);
		}

		// SpawnManager is started without waiting, so the skill flags below are cleared while
		// spawning may still be running.
		StartCoroutine (SpawnManager());

		// The skill flags last a single turn. They are cleared here, at least 1.12 seconds after
		// PlayerSkill and PlayerAttacks began.
		blueCopSkill = false;
		redCopSkill = false;
		pinkCopSkill = false;
		detectiveSkill = false;
		robotSkill = false;
		purpleCopSkill = false;
		blackCopSkill = false;
		blondeCopSkill = false;
		eagleCopSkill = false;
		pinkRobotSkill = false;
		cowboyCopSkill = false;
		whiteCopSkill = false;
	}
}
