using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>MainScene, loaded by Application.LoadLevelAdditive: the board, its cells and HUD.</summary>
public static class MainScene
{
	// Each enemy kind's prefab data: health (= maxEnemyHealth), damage per attack, bomb timer.
	// Heroes hit for 10 (+2 per attack level), skills for 15-30; MushroomAnims tints an enemy at
	// health 14 or below, so ordinary enemies start above that: 30 = three basic hits. Shooters from
	// the back rows (attacking every turn from afar) hit for 5, the walkers that must reach the
	// bottom row (turtle, crocodile, dog, tree, golem) hit harder and last longer. A bomb warns at
	// 1 and blows at 0 (GameCell.Bomb counts down before testing), so 3 gives two quiet turns and
	// hits all three front heroes on the third. A bomb never moves and zone 3 opens with one in front
	// of lane 14, whose hero shoots it before each countdown: it needs more than three basic hits
	// (40) to reach 0 at all. Hostages never attack and a stray hit kills one.
	// Targets take 10: the tutorial's basic volley (stage 10, 10 damage each) clears its targets.
	static readonly Dictionary<GameCellStates, (float health, int damage, int bombTimer)> enemies = new Dictionary<GameCellStates, (float, int, int)> {
		{ GameCellStates.BANDIT, (30, 5, 0) }, { GameCellStates.BANDITMOLLY, (20, 8, 0) }, { GameCellStates.TURTLE, (40, 10, 0) },
		{ GameCellStates.SNAKE, (30, 5, 0) }, { GameCellStates.RAT, (20, 5, 0) }, { GameCellStates.CROCODILE, (40, 10, 0) },
		{ GameCellStates.BAT, (20, 5, 0) }, { GameCellStates.DOG, (30, 10, 0) }, { GameCellStates.BOMB, (40, 20, 3) },
		{ GameCellStates.TREE, (50, 10, 0) }, { GameCellStates.BIRD, (20, 5, 0) }, { GameCellStates.FROG, (30, 8, 0) },
		{ GameCellStates.BEE, (20, 5, 0) }, { GameCellStates.GOLEM, (60, 15, 0) }, { GameCellStates.MISSILE, (30, 10, 0) },
		{ GameCellStates.HOSTAGE, (10, 0, 0) }, { GameCellStates.HOSTAGE2, (10, 0, 0) }, { GameCellStates.TARGET, (10, 0, 0) },
	};

	// Each hero's cell carries its own mover (root), animator script and HP bar (children).
	static readonly Dictionary<GameCellStates, Type[]> heroes = new Dictionary<GameCellStates, Type[]> {
		{ GameCellStates.BLUECOP, new[] { typeof(blueCopMove), typeof(BlueCopAnims), typeof(BlueCopHPBar) } },
		{ GameCellStates.REDCOP, new[] { typeof(redCopMove), typeof(RedCopAnims), typeof(RedCopHPBar) } },
		{ GameCellStates.PINKCOP, new[] { typeof(pinkCopMove), typeof(PinkCopAnims), typeof(PinkCopHPBar) } },
		{ GameCellStates.DETECTIVE, new[] { typeof(detectiveMove), typeof(DetectiveAnims), typeof(DetectiveHPBar) } },
		{ GameCellStates.ROBOT, new[] { typeof(robotMove), typeof(RobotAnims), typeof(RobotHPBar) } },
		{ GameCellStates.PURPLECOP, new[] { typeof(purpleCopMove), typeof(PurpleCopAnims), typeof(PurpleCopHPBar) } },
		{ GameCellStates.BLACKCOP, new[] { typeof(blackCopMove), typeof(BlackCopAnims), typeof(BlackCopHPBar) } },
		{ GameCellStates.BLONDECOP, new[] { typeof(blondeCopMove), typeof(BlondeCopAnims), typeof(BlondeCopHPBar) } },
		{ GameCellStates.EAGLECOP, new[] { typeof(eagleCopMove), typeof(EagleCopAnims), typeof(EagleCopHPBar) } },
		{ GameCellStates.PINKROBOT, new[] { typeof(pinkRobotMove), typeof(PinkRobotAnims), typeof(PinkRobotHPBar) } },
		{ GameCellStates.COWBOYCOP, new[] { typeof(cowboyCopMove), typeof(CowboyCopAnims), typeof(CowboyCopHPBar) } },
		{ GameCellStates.WHITECOP, new[] { typeof(whiteCopMove), typeof(WhiteCopAnims), typeof(WhiteCopHPBar) } },
	};

	// GameBoard's effect prefabs and the script that plays and clears each, matched by name and by
	// where the code places them (e.g. Quake's sorting rows are cell y - 20, where razerBlade lands).
	// Fields not listed (rangeIcon, blueLaser: never instantiated) get blank placeholders.
	static readonly (string fields, Type[] scripts)[] effects = {
		("explosion redExplosion pinkExplosion brownExplosion greyExplosion purpleExplosion healGunExplosion mollyExplosion bombImpact", new[] { typeof(ExplosionClear) }),
		("banditImpact batLaser ratImpact tornado beeImpact missileBotImpact turretImpact eagleImpact greenImpact pinkRobotImpact blackCopImpact"
			+ " cowboyCopImpact whiteCopImpact whiteImpact whitePlaneImpact cowboySkillImpact crosshair greenRing blackCopSkillImpact", new[] { typeof(FastDeath) }),
		("energyBeam", new[] { typeof(BeamOrder), typeof(FastDeath) }),
		("impactAnim", new[] { typeof(SpikeClear) }),
		("enemyDeath", new[] { typeof(cloudDeath) }),
		("goldCoinIcon goldCoinIcon2 goldCoinIcon3", new[] { typeof(CoinFade), typeof(DestroyGoldCoins) }),
		("coinText", new[] { typeof(TextMesh), typeof(CoinNumberText) }),
		("enemiesApproaching", new[] { typeof(EnemiesApproaching) }),
		("dust", new[] { typeof(SmokeClear) }),
		("dust2", new[] { typeof(Smoke) }),
		("greyHoleEntrance", new[] { typeof(HoleEntrance) }),
		("healEffect", new[] { typeof(HealClear) }),
		("mine", new[] { typeof(Mine) }),
		("mineExplosion", new[] { typeof(MineExplosion) }),
		("flame", new[] { typeof(Flame) }),
		("fireExplosionAnim", new[] { typeof(Fireball) }),
		("spikes", new[] { typeof(Rigidbody2D), typeof(Spikes) }),
		("greenArrow", new[] { typeof(Rigidbody2D), typeof(ArrowBounce) }),
		("blueCircle fingerTap", new[] { typeof(BlueCircles) }),
		("razerBlade", new[] { typeof(Quake) }),
		("blackCopSkillImpactGround", new[] { typeof(GattlingClear) }),
		("spiderExplosion", new[] { typeof(SpiderClear) }),
		("reviveBeam", new[] { typeof(ReviveClear) }),
		("whitePlane", new[] { typeof(Plane) }),
	};

	public static void Create()
	{
		var roots = new List<GameObject>();
		var prefabs = new List<GameObject>();

		GameObject boardObj = Build.Obj("GameBoard", null, typeof(AudioSource), typeof(CellFactory), typeof(GameBoard), typeof(MainSceneDestroy));
		roots.Add(boardObj);
		var board = boardObj.GetComponent<GameBoard>();
		board.ROWS = 6;
		board.COLUMNS = 3;
		board.cellWidth = 130;
		board.cellHeight = 20;
		board.cellsFactory = boardObj.GetComponent<CellFactory>();

		foreach (FieldInfo f in typeof(CellFactory).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
		{
			var state = (GameCellStates)Enum.Parse(typeof(GameCellStates), f.Name.Substring(0, f.Name.Length - 4), true);
			GameObject cell = Cell(f.Name, state);
			prefabs.Add(cell);
			f.SetValue(board.cellsFactory, cell.GetComponent<GameCell>());
		}

		foreach (var (fields, scripts) in effects)
			foreach (string name in fields.Split(' '))
			{
				GameObject prefab = Build.Prefab(name, scripts.Prepend(typeof(SpriteRenderer)).ToArray());
				prefabs.Add(prefab);
				typeof(GameBoard).GetField(name).SetValue(board, prefab);
			}

		// Dressing: one background per zone (each removes itself in other zones), the tutorial
		// backdrop and its fade, the zone's music.
		foreach (Type t in new[] { typeof(Background1), typeof(Background2), typeof(Background3), typeof(Background4), typeof(Background5), typeof(BackgroundTutorial), typeof(BackgroundFade) })
			roots.Add(Build.Obj(t.Name, null, typeof(SpriteRenderer), t, typeof(MainSceneDestroy)));
		Build.Obj("Truck", roots.Find(r => r.name == "Background1"), typeof(SpriteRenderer), typeof(TruckScript));
		roots.Add(Build.Obj("Music", null, typeof(AudioSource), typeof(Music), typeof(MainSceneDestroy)));

		foreach (GameObject go in roots) Build.Placeholders(go);
		foreach (GameObject go in prefabs) Build.Placeholders(go);
	}

	/// <summary>A cell prefab: GameCell and Collider2D, a sprite child, and the children its kind needs.</summary>
	static GameObject Cell(string name, GameCellStates state)
	{
		GameObject root = Build.Obj(name, null, typeof(GameCell), typeof(Collider2D));
		var cell = root.GetComponent<GameCell>();
		cell.cellState = state;
		if (heroes.TryGetValue(state, out Type[] hero))
		{
			root.AddComponent(hero[0]);
			Build.Obj("Sprite", root, typeof(SpriteRenderer), typeof(Animator), hero[1]);
			Build.Obj("HPBar", root, typeof(SpriteRenderer), hero[2]);
		}
		else if (enemies.TryGetValue(state, out var stats))
		{
			cell.isEnemy = true;
			cell.isTarget = state == GameCellStates.TARGET;
			cell.health = cell.maxEnemyHealth = stats.health;
			cell.damage = stats.damage;
			cell.bombTimer = stats.bombTimer;
			Build.Obj("Sprite", root, typeof(SpriteRenderer), typeof(Animator), typeof(MushroomAnims));
			Build.Obj("HealthBar", root, typeof(SpriteRenderer), typeof(EnemyHealthBar));
			if (state == GameCellStates.BOMB) Build.Obj("HealthFrame", root, typeof(SpriteRenderer), typeof(HealthBars));
		}
		else if (state == GameCellStates.TURRET)
			Build.Obj("Sprite", root, typeof(SpriteRenderer), typeof(Animator), typeof(TurretAnims));
		else
			Build.Obj("Sprite", root, typeof(SpriteRenderer));
		return Engine.AsPrefab(root);
	}
}
