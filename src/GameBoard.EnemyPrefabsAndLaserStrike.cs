/*
 * Holds the enemy and structure prefabs, static boss and skill-cost counters, and the Purple Cop
 * laser coroutine, which acts on the four cells at target - 3, - 6, - 9 and - 12. The coroutine
 * records which of those cells are occupied, waits, then picks one case from the count and the
 * pattern. It plays the pushback and effects, rewrites the board with the Clear and Place helpers,
 * and starts a hit on each affected cell through HitEnemy. Pushed enemies keep the health they had
 * before the move because HitMovedEnemy restores it at the new index.
 */
using UnityEngine;
using System.Collections;
using System.Runtime;
using UnityEngine.UI;

public partial class GameBoard : MonoBehaviour {

	public GameCell dud;
	public GameCell enemyTypeA;
	public GameCell enemyTypeB;
	public GameCell enemyTypeC;
	public GameCell enemyTypeD;
	public GameCell turret;
	public GameCell barricade;
	public GameCell playerBase;

	//Enemy boss 2 turns mech walker shield state
	public static int purpleBossShieldState = 0;
	public static int purpleMechTurnPhase = 0;
	public static int purpleBossBarrageState = 0;

	public static int DarkBossMode = 1;
	/// <summary>
	/// These two have no initializer, so they start at 0; Boss3DelayTurn reads only the first and
	/// writes one or the other.
	/// </summary>
	public static int DarkBossRandModeOne;
	public static int DarkBossRandModeTwo;
	public static int DBBarrageTimer = 0;
	public static int DBBarrageMode = 0;
	public static int DBBarrageDamage = 60;
	public static int DBTurn = 0;

	/*
		Build/spend limiter and skill cost management.
		5, 12, 2, 1, 3, 1, 2, 1, 6
		770 Max possible cost for the combos
	*/

	public static int currentCost = 0;
	/// <summary>
	/// Cost value paired with purchaseTurret, which starts at zero; each later pair follows the
	/// same pattern of a nonzero value followed by a zero.
	/// </summary>
	public static int constTurret = 6;
	public static int purchaseTurret = 0;

	public static int barricadeCall = 12;
	public static int barricadeCallSkill = 0;
	
	public static int scanBarricades = 2;
	public static int scanBarricadesSkill = 0;
	
	public static int singleMineBurrow = 1;
	public static int singleMineBurrowSkill = 0;

	public static int mineFansBurrow = 3;
	public static int mineFansSkill = 0;

	public static int mapViewSkill = 1;
	public static int mapViewSkillSkill = 0;

	public static int boosterTurretConstruct = 2;
	public static int boosterTurretRequest = 0;

	public static int ammoRestock = 1;
	public static int ammoRestockSkill = 0;

	public static int purpleBossBarrage = 6;
	public static int purpleBossBarrageRequest = 0;

	/// <summary>
	/// If DarkBossRandModeOne is 1 it is cleared; otherwise DarkBossRandModeTwo is set to 1.
	/// DarkBossMode and DBTurn are left unchanged.
	/// </summary>
	static public void Boss3DelayTurn() {
		if (GameBoard.DarkBossRandModeOne == 1) {
			GameBoard.DarkBossRandModeOne = 0;
		} else {
			GameBoard.DarkBossRandModeTwo = 1;
		}
	}

	//Purple Cop's laser: knocks the enemies in front of the target cell back towards the rear row and damages them
	public IEnumerator PurpleCopLaserStrike(int target) {
		// Counts the occupied cells among the four. The target - 3 cell is not counted when it
		// holds a turret, while the other three count any non-empty state. Every index stays in
		// range only when target is at least 12.
		int enemyCount = 0;

		GameCell first = null;
		float firstHealth = 0;
		GameCellStates firstState = GameCellStates.EMPTY;

		GameCell second = null;
		float secondHealth = 0;
		GameCellStates secondState = GameCellStates.EMPTY;

		GameCell third = null;
		float thirdHealth = 0;
		GameCellStates thirdState = GameCellStates.EMPTY;

		GetComponent<AudioSource>().PlayOneShot(purpleLaserSFX, 0.6f);

		// With target = 15 the cells read are 12, 9, 6 and 3, nearest first.
		if (boardState[target - 3].cellState != GameCellStates.EMPTY && boardState[target - 3].cellState != GameCellStates.TURRET) {
			first = boardState[target - 3].GetComponent<GameCell>();
			firstHealth = first.health;
			firstState = first.cellState;
			enemyCount++;
		}
		if (boardState[target - 6].cellState != GameCellStates.EMPTY) {
			second = boardState[target - 6].GetComponent<GameCell>();
			secondHealth = second.health;
			secondState = second.cellState;
			enemyCount++;
		}
		if (boardState[target - 9].cellState != GameCellStates.EMPTY) {
			third = boardState[target - 9].GetComponent<GameCell>();
			thirdHealth = third.health;
			thirdState = third.cellState;
			enemyCount++;
		}
		// The rear cell only adds to the count; it is never moved, so no reference or health is
		// stored for it.
		if (boardState[target - 12].cellState != GameCellStates.EMPTY) {
			enemyCount++;
		}

		yield return new WaitForSeconds(0.2f);

		// Occupancy is read again after the wait, while enemyCount and the saved health and state
		// come from before it; a cell that filled during the 0.2 second pause was never captured,
		// so it does not count as filled.
		bool firstFilled = first != null && boardState[target - 3].cellState != GameCellStates.EMPTY && boardState[target - 3].cellState != GameCellStates.TURRET;
		bool secondFilled = second != null && boardState[target - 6].cellState != GameCellStates.EMPTY;
		bool thirdFilled = third != null && boardState[target - 9].cellState != GameCellStates.EMPTY;
		bool rearFilled = boardState[target - 12].cellState != GameCellStates.EMPTY;

		// Branches are tried in order and only the first match runs. A single enemy is pushed all
		// the way to target - 12, and the LerpBack variant matches the rows moved: LerpBack3 for
		// three, LerpBack2 for two, LerpBack for one. If nothing matches, for example when
		// enemyCount is 0, only the sound plays.
		if (firstFilled && enemyCount == 1) {
			first.LerpBack3();
			SpawnLaserImpact(first);
			SpawnLaserDust(first);
			yield return new WaitForSeconds(0.25f);
			// The 0.25 second wait lets the pushback play before the board is rewritten; the old
			// cell is cleared before the enemy's state is placed at the rear.
			ClearBoardCell(target - 3);
			PlaceBoardCell(target - 12, firstState);
			HitMovedEnemy(target - 12, firstHealth);
		} else if (secondFilled && enemyCount == 1) {
			second.LerpBack2();
			SpawnLaserImpact(second);
			SpawnLaserDust(second);
			yield return new WaitForSeconds(0.25f);
			ClearBoardCell(target - 6);
			PlaceBoardCell(target - 12, secondState);
			HitMovedEnemy(target - 12, secondHealth);
		} else if (thirdFilled && enemyCount == 1) {
			third.LerpBack();
			SpawnLaserImpact(third);
			SpawnLaserDust(third);
			yield return new WaitForSeconds(0.25f);
			ClearBoardCell(target - 9);
			PlaceBoardCell(target - 12, thirdState);
			HitMovedEnemy(target - 12, thirdHealth);
		} else if (rearFilled && enemyCount == 1) {
			yield return new WaitForSeconds(0.25f);
			HitEnemy(target - 12);
		} else if (firstFilled && secondFilled && enemyCount == 2) {
			first.LerpBack2();
			second.LerpBack2();
			SpawnLaserImpact(first);
			SpawnLaserImpact(second);
			SpawnLaserDust(first);
			SpawnLaserDust(second);
			yield return new WaitForSeconds(0.25f);
			ClearBoardCell(target - 3);
			ClearBoardCell(target - 6);
			PlaceBoardCell(target - 9, firstState);
			PlaceBoardCell(target - 12, secondState);
			HitMovedEnemy(target - 9, firstHealth);
			HitMovedEnemy(target - 12, secondHealth);
		} else if (firstFilled && thirdFilled && enemyCount == 2) {
			first.LerpBack2();
			third.LerpBack();
			SpawnLaserImpact(first);
			SpawnLaserImpact(third);
			SpawnLaserDust(first);
			SpawnLaserDust(third);
			yield return new WaitForSeconds(0.25f);
			// target - 9 is cleared before the first enemy is placed there; reversing these steps
			// would wipe out the enemy that was just placed.
			ClearBoardCell(target - 3);
			ClearBoardCell(target - 9);
			PlaceBoardCell(target - 9, firstState);
			PlaceBoardCell(target - 12, thirdState);
			HitMovedEnemy(target - 9, firstHealth);
			HitMovedEnemy(target - 12, thirdHealth);
		} else if (firstFilled && rearFilled && enemyCount == 2) {
			first.LerpBack2();
			SpawnLaserImpact(first);
			SpawnLaserDust(first);
			yield return new WaitForSeconds(0.25f);
			ClearBoardCell(target - 3);
			PlaceBoardCell(target - 9, firstState);
			HitMovedEnemy(target - 9, firstHealth);
			HitEnemy(target - 12);
		} else if (secondFilled && thirdFilled && enemyCount == 2) {
			second.LerpBack();
			third.LerpBack();
			SpawnLaserImpact(second);
			SpawnLaserImpact(third);
			SpawnLaserDust(second);
			SpawnLaserDust(third);
			yield return new WaitForSeconds(0.25f);
			ClearBoardCell(target - 6);
			ClearBoardCell(target - 9);
			PlaceBoardCell(target - 9, secondState);
			PlaceBoardCell(target - 12, thirdState);
			HitMovedEnemy(target - 9, secondHealth);
			HitMovedEnemy(target - 12, thirdHealth);
		} else if (secondFilled && enemyCount == 2) {
			second.LerpBack();
			SpawnLaserImpact(second);
			SpawnLaserDust(second);
			yield return new WaitForSeconds(0.25f);
			ClearBoardCell(target - 6);
			PlaceBoardCell(target - 9, secondState);
			HitMovedEnemy(target - 9, secondHealth);
			HitEnemy(target - 12);
		} else if (thirdFilled && rearFilled && enemyCount == 2) {
			yield return new WaitForSeconds(0.25f);
			HitEnemy(target - 9);
			HitEnemy(target - 12);
		} else if (firstFilled && secondFilled && thirdFilled && enemyCount == 3) {
			first.LerpBack();
			second.LerpBack();
			third.LerpBack();
			SpawnLaserImpact(first);
			SpawnLaserImpact(second);
			SpawnLaserImpact(third);
			SpawnLaserDust(first);
			SpawnLaserDust(second);
			SpawnLaserDust(third);
			yield return new WaitForSeconds(0.25f);
			ClearBoardCell(target - 3);
			ClearBoardCell(target - 6);
			ClearBoardCell(target - 9);
			PlaceBoardCell(target - 6, firstState);
			PlaceBoardCell(target - 9, secondState);
			PlaceBoardCell(target - 12, thirdState);
			HitMovedEnemy(target - 6, firstHealth);
			HitMovedEnemy(target - 9, secondHealth);
			HitMovedEnemy(target - 12, thirdHealth);
		} else if (firstFilled && secondFilled && enemyCount == 3) {
			first.LerpBack();
			second.LerpBack();
			SpawnLaserImpact(first);
			SpawnLaserImpact(second);
			SpawnLaserDust(first);
			SpawnLaserDust(second);
			yield return new WaitForSeconds(0.25f);
			ClearBoardCell(target - 3);
			ClearBoardCell(target - 6);
			PlaceBoardCell(target - 6, firstState);
			PlaceBoardCell(target - 9, secondState);
			HitMovedEnemy(target - 6, firstHealth);
			HitMovedEnemy(target - 9, secondHealth);
			HitEnemy(target - 12);
		} else if (firstFilled && enemyCount == 3) {
			first.LerpBack();
			SpawnLaserImpact(first);
			SpawnLaserDust(first);
			yield return new WaitForSeconds(0.25f);
			ClearBoardCell(target - 3);
			PlaceBoardCell(target - 6, firstState);
			HitMovedEnemy(target - 6, firstHealth);
			HitEnemy(target - 9);
			HitEnemy(target - 12);
		} else if (enemyCount == 3) {
			yield return new WaitForSeconds(0.25f);
			HitEnemy(target - 6);
			HitEnemy(target - 9);
			HitEnemy(target - 12);
		} else if (enemyCount == 4) {
			yield return new WaitForSeconds(0.25f);
			HitEnemy(target - 3);
			HitEnemy(target - 6);
			HitEnemy(target - 9);
			HitEnemy(target - 12);
		}
	}

	void SpawnLaserImpact(GameCell cell) {
		// Spawns the impact effect 20 units below the cell's posX/posY.
		Instantiate(whiteImpact, new Vector2(cell.posX, cell.posY - 20), Quaternion.identity);
	}

	void SpawnLaserDust(GameCell cell) {
		// Spawns three dust puffs around the cell: one above it, one to the right and one to the
		// left.
		Instantiate(dust2, new Vector2(cell.posX, cell.posY + 20), Quaternion.identity);
		Instantiate(dust2, new Vector2(cell.posX + 30, cell.posY + 10), Quaternion.identity);
		Instantiate(dust2, new Vector2(cell.posX - 30, cell.posY + 40), Quaternion.identity);
	}

	/// <summary>
	/// Sets the index to EMPTY and calls SetCellPositionWithIndex on the object there, so it is
	/// realigned to its slot after the lerp.
	/// </summary>
	void ClearBoardCell(int index) {
		SetCellState(index, GameCellStates.EMPTY);
		SetCellPositionWithIndex(boardState[index], index);
	}

	void PlaceBoardCell(int index, GameCellStates state) {
		SetCellState(index, state);
		SetCellPositionWithIndex(boardState[index], index);
	}

	/// <summary>
	/// Writes the health saved before the move onto the cell now at index, then starts the hit, so
	/// the damage applies to the moved enemy's earlier health.
	/// </summary>
	void HitMovedEnemy(int index, float health) {
		boardState[index].GetComponent<GameCell>().health = health;
		HitEnemy(index);
	}

	void HitEnemy(int index) {
		// Starts enemyHit as a separate coroutine and returns at once, so every hit from one
		// strike begins in the same frame with purpleCopSkillDamage.
		StartCoroutine(enemyHit(index, purpleCopSkillDamage));
	}
}
