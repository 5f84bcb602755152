/*
 * Runs the timed damage sequences for several character skills as Unity coroutines. Each one
 * waits, plays a sound on the attached AudioSource, spawns effect prefabs at the target cells'
 * posX/posY and starts enemyHit with that skill's damage on chosen boardState indices. Indices 0
 * to 11 form a grid three wide, with left edge 0,3,6,9 and right edge 2,5,8,11, so a step of 3
 * moves along a column and a step of 1 moves within a row. The Hit coroutines reach back into the
 * grid from an index such as 12 to 14 by subtracting multiples of 3. The Spread coroutines start
 * from a grid index and reach its neighbours, and some hits also start snipeManager or
 * eagleManager on one cell.
 */
using UnityEngine;
using System.Collections;

public partial class GameBoard: MonoBehaviour
{
	/// <summary>
	/// Fires three waves of ground impacts over cells 6 to 11 plus the cell at cellIndex-9, 0.15 s
	/// apart; only the first wave deals damage.
	/// </summary>
	IEnumerator blackCopSkillHit(int cellIndex){
		GetComponent<AudioSource> ().PlayOneShot (machineGunSFX, 0.6F);
		yield return new WaitForSeconds (0.2f);
		GameCell target;
		GameCell chosenCell;
		// Walks indices 11 down to 6. For 12 it skips 8 and 11, and for 14 it skips 6 and 9, so
		// cellIndex 12 hits 10, 9, 7 and 6, while 13 hits all six.
		for (int i=11; i>5; i--){
			if (cellIndex == 12 && (i==8 || i == 11))
					continue;
			if (cellIndex == 14 && (i==6 || i == 9))
				continue;
			target =boardState[i];
			chosenCell=target.GetComponent (typeof(GameCell)) as GameCell;

			Instantiate (blackCopSkillImpactGround,new Vector2 (chosenCell.posX,chosenCell.posY-20),Quaternion.identity);
			// Every listed cell gets an impact effect, but only occupied cells take damage.
			if (boardState [i].cellState != GameCellStates.EMPTY) 
				StartCoroutine (enemyHit (i, blackCopSkillDamage));
		}
		GameCell fireTarget;
		GameCell fireCell;
		// The extra cell is three rows back: 12 gives 3 and 14 gives 5. This requires cellIndex of
		// at least 9.
		fireTarget = boardState [cellIndex - 9];
		fireCell = fireTarget.GetComponent (typeof(GameCell)) as GameCell;
		Instantiate (blackCopSkillImpactGround, new Vector2 (fireCell.posX, fireCell.posY - 20), Quaternion.identity);
		if (boardState [cellIndex - 9].cellState != GameCellStates.EMPTY) 
			StartCoroutine (enemyHit (cellIndex - 9, blackCopSkillDamage));
		// The second and third waves repeat the same cells with effects only and no enemyHit.
		yield return new WaitForSeconds (0.15f);
		for (int i=11; i>5; i--){
			if (cellIndex == 12 && (i==8 || i == 11))
				continue;
			if (cellIndex == 14 && (i==6 || i == 9))
				continue;
			target =boardState[i];
			chosenCell=target.GetComponent (typeof(GameCell)) as GameCell;

			Instantiate (blackCopSkillImpactGround,new Vector2 (chosenCell.posX,chosenCell.posY-20),Quaternion.identity);
		}
		fireTarget = boardState [cellIndex - 9];
		fireCell = fireTarget.GetComponent (typeof(GameCell)) as GameCell;
		Instantiate (blackCopSkillImpactGround, new Vector2 (fireCell.posX, fireCell.posY - 20), Quaternion.identity);
		yield return new WaitForSeconds (0.15f);
		for (int i=11; i>5; i--){
			if (cellIndex == 12 && (i==8 || i == 11))
				continue;
			if (cellIndex == 14 && (i==6 || i == 9))
				continue;
			target =boardState[i];
			chosenCell=target.GetComponent (typeof(GameCell)) as GameCell;

			Instantiate (blackCopSkillImpactGround,new Vector2 (chosenCell.posX,chosenCell.posY-20),Quaternion.identity);

		}	
		fireTarget = boardState [cellIndex - 9];
		fireCell = fireTarget.GetComponent (typeof(GameCell)) as GameCell;
		Instantiate (blackCopSkillImpactGround, new Vector2 (fireCell.posX, fireCell.posY - 20), Quaternion.identity);
		}
	/// <summary>
	/// Strikes the first occupied cell found by stepping back 3, 6, 9 and then 12 from cellIndex.
	/// For 13 it checks 10, 7, 4 and 1. At most one target is hit, and if all four are empty only
	/// the sound plays.
	/// </summary>
	IEnumerator blondeCopSkillHit(int cellIndex){
		yield return new WaitForSeconds (0.2f);
		GetComponent<AudioSource> ().PlayOneShot (energyBeamSFX, 0.6F);
		// Only this first check also passes over a turret; the deeper checks test emptiness alone.
		// A turret at cellIndex-3 therefore lets the search continue.
		if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY && boardState [cellIndex - 3].cellState != GameCellStates.TURRET) {
			GameCell target = boardState [cellIndex - 3];
			GameCell targetCell = target.GetComponent (typeof(GameCell)) as GameCell;
			// The beam spawns 250 units above the target, and the ring and damage follow 0.15 s
			// later.
			Instantiate (energyBeam, new Vector2 (targetCell.posX, targetCell.posY + 250), Quaternion.identity);
			yield return new WaitForSeconds (0.15f);
			Instantiate (greenRing, new Vector2 (targetCell.posX, targetCell.posY - 30), Quaternion.identity);
			StartCoroutine (enemyHit (cellIndex - 3, blondeCopSkillDamage));
			// snipeManager is started only on the one cell that was hit.
			StartCoroutine (snipeManager (cellIndex - 3));
		} else if (boardState [cellIndex - 6].cellState != GameCellStates.EMPTY) {
			GameCell target = boardState [cellIndex - 6];
			GameCell targetCell = target.GetComponent (typeof(GameCell)) as GameCell;
			Instantiate (energyBeam, new Vector2 (targetCell.posX, targetCell.posY + 250), Quaternion.identity);
			yield return new WaitForSeconds (0.15f);
			Instantiate (greenRing, new Vector2 (targetCell.posX, targetCell.posY - 30), Quaternion.identity);
			StartCoroutine (enemyHit (cellIndex - 6, blondeCopSkillDamage));
			StartCoroutine (snipeManager (cellIndex - 6));
		} else if (boardState [cellIndex - 9].cellState != GameCellStates.EMPTY) {
			GameCell target = boardState [cellIndex - 9];
			GameCell targetCell = target.GetComponent (typeof(GameCell)) as GameCell;
			Instantiate (energyBeam, new Vector2 (targetCell.posX, targetCell.posY + 250), Quaternion.identity);
			yield return new WaitForSeconds (0.15f);
			Instantiate (greenRing, new Vector2 (targetCell.posX, targetCell.posY - 30), Quaternion.identity);
			StartCoroutine (enemyHit (cellIndex - 9, blondeCopSkillDamage));
			StartCoroutine (snipeManager (cellIndex - 9));
		} else if (boardState [cellIndex - 12].cellState != GameCellStates.EMPTY) {
			GameCell target = boardState [cellIndex - 12];
			GameCell targetCell = target.GetComponent (typeof(GameCell)) as GameCell;
			Instantiate (energyBeam, new Vector2 (targetCell.posX, targetCell.posY + 250), Quaternion.identity);
			yield return new WaitForSeconds (0.15f);
			Instantiate (greenRing, new Vector2 (targetCell.posX, targetCell.posY - 30), Quaternion.identity);
			StartCoroutine (enemyHit (cellIndex - 12, blondeCopSkillDamage));
			StartCoroutine (snipeManager (cellIndex - 12));
		} 
	}
	/// <summary>
	/// Rings and damages the up-to-four orthogonal neighbours of a grid cell 0 to 11 after 0.15 s.
	/// Cells are not checked for emptiness, so enemyHit runs on empty neighbours too.
	/// </summary>
	IEnumerator blondeCopSkillSpread(int cellIndex){
		yield return new WaitForSeconds (0.15f);
		// These bounds keep the up and down steps inside 0 to 11. For cellIndex 4 the hits land on
		// 1, 7, 3 and 5, and for 0 only on 3 and 1.
		if (cellIndex >= 3) {
			GameCell topTarget = boardState [cellIndex - 3];
			GameCell topTargetCell = topTarget.GetComponent (typeof(GameCell)) as GameCell;
			Instantiate (greenRing, new Vector2 (topTargetCell.posX, topTargetCell.posY - 30), Quaternion.identity);
			StartCoroutine (enemyHit (cellIndex -3, blondeCopSkillDamage));
		}
		if (cellIndex <= 8) {
			GameCell downTarget = boardState [cellIndex + 3];
			GameCell downTargetCell = downTarget.GetComponent (typeof(GameCell)) as GameCell;
			Instantiate (greenRing, new Vector2 (downTargetCell.posX, downTargetCell.posY - 30), Quaternion.identity);
			StartCoroutine (enemyHit (cellIndex + 3, blondeCopSkillDamage));
		}
		// Cells on the left edge have no left neighbour; the next check does the same for the
		// right edge. Without these, a step of 1 would wrap into the adjacent row.
		if (cellIndex != 0 && cellIndex != 3 && cellIndex != 6 && cellIndex != 9) {
			GameCell leftTarget = boardState [cellIndex - 1];
			GameCell leftTargetCell = leftTarget.GetComponent (typeof(GameCell)) as GameCell;
			Instantiate (greenRing, new Vector2 (leftTargetCell.posX, leftTargetCell.posY - 30), Quaternion.identity);
			StartCoroutine (enemyHit (cellIndex -1, blondeCopSkillDamage));
		} if (cellIndex != 2 && cellIndex != 5 && cellIndex != 8 && cellIndex != 11) {
			GameCell rightTarget = boardState [cellIndex + 1];
			GameCell rightTargetCell = rightTarget.GetComponent (typeof(GameCell)) as GameCell;
			Instantiate (greenRing, new Vector2 (rightTargetCell.posX, rightTargetCell.posY - 30), Quaternion.identity);
			StartCoroutine (enemyHit (cellIndex + 1, blondeCopSkillDamage));
		}
	}
	/// <summary>
	/// Sweeps blades back through cellIndex-3, -6, -9 and -12 at 0.07 s intervals, damaging every
	/// occupied cell on the way.
	/// </summary>
	IEnumerator eagleCopSkillHit(int cellIndex){
		// Counts eagleManager starts so only the first occupied cell in the sweep gets one. For
		// 13, if 10 is empty and 7 and 4 are occupied, eagleManager runs on 7 only.
		int managedTargets = 0;
		yield return new WaitForSeconds (0.15f);
		GetComponent<AudioSource> ().PlayOneShot (quakeSFX, 0.6F);
		// Only this first cell suppresses the blade for a turret; cells -6, -9 and -12 always show
		// the blade and are damaged whenever they are not empty.
		if (boardState [cellIndex - 3].cellState != GameCellStates.TURRET) {
			GameCell target = boardState [cellIndex - 3];
			GameCell targetCell = target.GetComponent (typeof(GameCell)) as GameCell;
			Instantiate (razerBlade, new Vector2 (targetCell.posX, targetCell.posY - 20), Quaternion.identity);
		}
		if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY && boardState [cellIndex - 3].cellState != GameCellStates.TURRET) {
			StartCoroutine (enemyHit (cellIndex - 3, eagleCopSkillDamage));
			StartCoroutine (eagleManager (cellIndex - 3));
			managedTargets++;
		}
		yield return new WaitForSeconds (0.07f);
		GameCell secondTarget = boardState [cellIndex - 6];
		GameCell secondTargetCell = secondTarget.GetComponent (typeof(GameCell)) as GameCell;	
		Instantiate (razerBlade, new Vector2 (secondTargetCell.posX, secondTargetCell.posY - 20), Quaternion.identity);
		if (boardState [cellIndex - 6].cellState != GameCellStates.EMPTY) {
			StartCoroutine (enemyHit (cellIndex - 6, eagleCopSkillDamage));
			if (managedTargets == 0) {
				StartCoroutine (eagleManager (cellIndex - 6));
				managedTargets++;
			}
		}
		yield return new WaitForSeconds (0.07f);
		GameCell thirdTarget = boardState [cellIndex - 9];
		GameCell thirdTargetCell = thirdTarget.GetComponent (typeof(GameCell)) as GameCell;
		Instantiate (razerBlade, new Vector2 (thirdTargetCell.posX, thirdTargetCell.posY - 20), Quaternion.identity);

		if (boardState [cellIndex - 9].cellState != GameCellStates.EMPTY) {
			StartCoroutine (enemyHit (cellIndex - 9, eagleCopSkillDamage));
			if (managedTargets == 0) {
				StartCoroutine (eagleManager (cellIndex - 9));
				managedTargets++;
			}
		}
		yield return new WaitForSeconds (0.07f);
		GameCell forthTarget = boardState [cellIndex - 12];
		GameCell forthTargetCell = forthTarget.GetComponent (typeof(GameCell)) as GameCell;
		Instantiate (razerBlade, new Vector2 (forthTargetCell.posX, forthTargetCell.posY - 20), Quaternion.identity);
		if (boardState [cellIndex - 12].cellState != GameCellStates.EMPTY) {
			StartCoroutine (enemyHit (cellIndex - 12, eagleCopSkillDamage));
			if (managedTargets == 0) {
				StartCoroutine(eagleManager(cellIndex-12));
				managedTargets++;
			}
		}
	}
	/// <summary>
	/// Damages the other cells in cellIndex's row, choosing them by its column. For any index
	/// outside 0 to 11, nothing happens after the first wait.
	/// </summary>
	IEnumerator eagleCopSkillSpread(int cellIndex){
		yield return new WaitForSeconds (0.07f);
		if (cellIndex == 0 || cellIndex == 3 || cellIndex == 6 || cellIndex == 9) {
			// A left-edge cell sweeps right through its two neighbours, for example 6 then 7 then
			// 8, with a 0.07 s pause after each.
			for (int i = cellIndex+1; i < cellIndex+3; i++) {
				// A turret is skipped before the pause, so it costs no delay in the sweep.
				if (boardState [i].cellState == GameCellStates.TURRET)
					continue;
				GameCell target = boardState [i];
				GameCell targetCell = target.GetComponent (typeof(GameCell)) as GameCell;
				Instantiate (razerBlade, new Vector2 (targetCell.posX, targetCell.posY - 20), Quaternion.identity);
				if (boardState [i].cellState != GameCellStates.EMPTY && boardState [i].cellState != GameCellStates.TURRET) 
					StartCoroutine (enemyHit (i, eagleCopSkillDamage));
				
				yield return new WaitForSeconds (0.07f);
			}
		} else if (cellIndex == 1 || cellIndex == 4 || cellIndex == 7 || cellIndex == 10) {
			// A middle-column cell hits its left and right neighbours at the same moment, with no
			// pause between them.
			if (boardState [cellIndex - 1].cellState != GameCellStates.TURRET) {
				GameCell upTarget = boardState [cellIndex - 1];
				GameCell upTargetCell = upTarget.GetComponent (typeof(GameCell)) as GameCell;
				Instantiate (razerBlade, new Vector2 (upTargetCell.posX, upTargetCell.posY - 20), Quaternion.identity);
				if (boardState [cellIndex - 1].cellState != GameCellStates.EMPTY && boardState [cellIndex - 1].cellState != GameCellStates.TURRET) 
					StartCoroutine (enemyHit (cellIndex - 1, eagleCopSkillDamage));
			}
			if (boardState [cellIndex + 1].cellState != GameCellStates.TURRET) {
				GameCell downTarget = boardState [cellIndex + 1];
				GameCell downTargetCell = downTarget.GetComponent (typeof(GameCell)) as GameCell;
				Instantiate (razerBlade, new Vector2 (downTargetCell.posX, downTargetCell.posY - 20), Quaternion.identity);
				if (boardState [cellIndex + 1].cellState != GameCellStates.EMPTY && boardState [cellIndex + 1].cellState != GameCellStates.TURRET) 
					StartCoroutine (enemyHit (cellIndex + 1, eagleCopSkillDamage));
			}
		} else if (cellIndex == 2 || cellIndex == 5 || cellIndex == 8 || cellIndex == 11) {
			// A right-edge cell sweeps left, so 11 hits 10 and then 9.
			for (int backwards = cellIndex - 1; backwards > cellIndex - 3; backwards--) {
				if (boardState [backwards].cellState == GameCellStates.TURRET)
					continue;
				GameCell target = boardState [backwards];
				GameCell targetCell = target.GetComponent (typeof(GameCell)) as GameCell;
				Instantiate (razerBlade, new Vector2 (targetCell.posX, targetCell.posY - 20), Quaternion.identity);
				if (boardState [backwards].cellState != GameCellStates.EMPTY && boardState [backwards].cellState != GameCellStates.TURRET) 
					StartCoroutine (enemyHit (backwards, eagleCopSkillDamage));
				yield return new WaitForSeconds (0.07f);
			}
		}
	}
	/// <summary>
	/// Plants mine effects on cells 3 to 11, then after 0.4 s damages the occupied ones among them.
	/// </summary>
	IEnumerator pinkRobotSkillHit(int cellIndex){
		for (int i = 3; i < 12; i++) {
			if (boardState [i].cellState == GameCellStates.TURRET)
				continue;
			// For cellIndex 12 it drops indices 5, 8 and 11, which leaves 3, 4, 6, 7, 9 and 10.
			// For 14 it drops 3, 6 and 9.
			if (cellIndex == 12 && (i == 5||i==8 || i == 11))
				continue;
			if (cellIndex == 14 && (i == 3||i==6 || i == 9))
				continue;
			GameCell mineTarget = boardState [i];
			GameCell mineTargetCell = mineTarget.GetComponent (typeof(GameCell)) as GameCell;
			Instantiate (spiderExplosion, new Vector2 (mineTargetCell.posX, mineTargetCell.posY - 10), Quaternion.identity);

		}
		GetComponent<AudioSource> ().PlayOneShot (pinkRobotSkillSFX, 0.7F);
		yield return new WaitForSeconds (0.4f);
		GetComponent<AudioSource> ().PlayOneShot (mineExplosionSFX, 0.6F);
		// The damage pass repeats the same exclusions but tests only emptiness, not turrets, so it
		// can hit a turret cell that got no mine effect.
		for (int i = 3; i < 12; i++) {
			if (boardState [i].cellState != GameCellStates.EMPTY) {
				if (cellIndex == 12 && (i == 5||i==8 || i == 11))
					continue;
				if (cellIndex == 14 && (i == 3||i==6 || i == 9))
					continue;

				StartCoroutine (enemyHit (i, pinkRobotSkillDamage));
			}
		}
	}
}
