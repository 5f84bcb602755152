/*
 * Plays the board side of character skills as coroutines on a flat cell array read in rows of
 * three, where subtracting 3 from an index moves one row up the same column. Each effect waits
 * briefly, spawns effect prefabs at the chosen cells' posX/posY and starts enemyHit (and
 * fireManager for fire) on occupied cells, so visuals and damage are spread across frames. Attacks
 * mostly pass over TURRET cells, while the robot effect turns cells into turrets and starts their
 * attacks. Offsets are not bounds-checked, so callers must pass indices whose offsets stay inside
 * boardState.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class GameBoard : UnityEngine.MonoBehaviour
{
		/// <summary>
		/// Walks up the column from the row above cellIndex, spawning a healGunExplosion on each
		/// cell 0.1s apart and stopping at the first occupied cell, which takes pinkCopSkillDamage.
		/// Example: cellIndex 13 checks 10, then 7, 4 and 1.
		/// </summary>
		public virtual IEnumerator pinkCopBoardEffect (int cellIndex)
		{
				yield return new WaitForSeconds (0.2f);
				// Only this first step treats a TURRET as see-through, with no explosion and the
				// walk going on; the later steps stop on any non-EMPTY cell.
				if (boardState [cellIndex - 3].cellState != GameCellStates.TURRET) {
						GameCell explosionCell = boardState [cellIndex - 3];
						GameCell explosionCellPos = explosionCell.GetComponent <GameCell> ();
						Instantiate (healGunExplosion, new Vector2 (explosionCellPos.posX, explosionCellPos.posY), Quaternion.identity);
						if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY && boardState [cellIndex - 3].cellState != GameCellStates.TURRET) {
								StartCoroutine (enemyHit (cellIndex - 3, pinkCopSkillDamage));
								// yield break ends the whole walk, so one use hits at most one
								// cell.
								yield break;
						}
				}
				yield return new WaitForSeconds (0.1f);
				{
						GameCell explosionCell = boardState [cellIndex - 6];
						GameCell explosionCellPos = explosionCell.GetComponent <GameCell> ();
						Instantiate (healGunExplosion, new Vector2 (explosionCellPos.posX, explosionCellPos.posY), Quaternion.identity);
						if (boardState [cellIndex - 6].cellState != GameCellStates.EMPTY) {
								StartCoroutine (enemyHit (cellIndex - 6, pinkCopSkillDamage));
								yield break;
						}
				}
				yield return new WaitForSeconds (0.1f);
				{
						GameCell explosionCell = boardState [cellIndex - 9];
						GameCell explosionCellPos = explosionCell.GetComponent <GameCell> ();
						Instantiate (healGunExplosion, new Vector2 (explosionCellPos.posX, explosionCellPos.posY), Quaternion.identity);
						if (boardState [cellIndex - 9].cellState != GameCellStates.EMPTY) {
								StartCoroutine (enemyHit (cellIndex - 9, pinkCopSkillDamage));
								yield break;
						}
				}
				yield return new WaitForSeconds (0.1f);
				{
						GameCell explosionCell = boardState [cellIndex - 12];
						GameCell explosionCellPos = explosionCell.GetComponent <GameCell> ();
						Instantiate (healGunExplosion, new Vector2 (explosionCellPos.posX, explosionCellPos.posY), Quaternion.identity);
						if (boardState [cellIndex - 12].cellState != GameCellStates.EMPTY) {
								// Last row of the column, so no break is needed.
								StartCoroutine (enemyHit (cellIndex - 12, pinkCopSkillDamage));
						}
				}
		}
		//Red cop single cell selection effect
		public virtual IEnumerator redCopBoardEffectSingleCell (int cellIndex)
		{
				// Same upward column walk as the pink cop, written as nested else branches: a
				// deeper row is reached only when every cell below it was empty or a turret, with
				// 0.07s between rows. The hit cell also gets a fireExplosionAnim and its own
				// fireManager coroutine.
				GameCell explosionCell = null;
				GameCell explosionCellPos = null;
				GetComponent<AudioSource> ().PlayOneShot (fireSkillSFX, 0.6f);
				yield return new WaitForSeconds (0.1f);
				// A turret directly above leaves explosionCellPos null, but the next check sends
				// that case to the else branch, so the null is never read.
				if (boardState [cellIndex - 3].cellState != GameCellStates.TURRET) {
						explosionCell = boardState [cellIndex - 3];
						explosionCellPos = explosionCell.GetComponent <GameCell> ();
						Instantiate (flame, new Vector2 (explosionCellPos.posX, explosionCellPos.posY), Quaternion.identity);
				}
				if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY && boardState [cellIndex - 3].cellState != GameCellStates.TURRET) {
						Instantiate (fireExplosionAnim, new Vector2 (explosionCellPos.posX, explosionCellPos.posY), Quaternion.identity);
						StartCoroutine (enemyHit (cellIndex - 3, redCopSkillDamage));
						StartCoroutine (fireManager (cellIndex - 3));
				} else {
						yield return new WaitForSeconds (0.07f);
						explosionCell = boardState [cellIndex - 6];
						explosionCellPos = explosionCell.GetComponent <GameCell> ();
						Instantiate (flame, new Vector2 (explosionCellPos.posX, explosionCellPos.posY), Quaternion.identity);
						if (boardState [cellIndex - 6].cellState != GameCellStates.EMPTY) {
								Instantiate (fireExplosionAnim, new Vector2 (explosionCellPos.posX, explosionCellPos.posY), Quaternion.identity);
								StartCoroutine (enemyHit (cellIndex - 6, redCopSkillDamage));
								StartCoroutine (fireManager (cellIndex - 6));
						} else {
								yield return new WaitForSeconds (0.07f);
								explosionCell = boardState [cellIndex - 9];
								explosionCellPos = explosionCell.GetComponent <GameCell> ();
								Instantiate (flame, new Vector2 (explosionCellPos.posX, explosionCellPos.posY), Quaternion.identity);
								if (boardState [cellIndex - 9].cellState != GameCellStates.EMPTY) {
										Instantiate (fireExplosionAnim, new Vector2 (explosionCellPos.posX, explosionCellPos.posY), Quaternion.identity);
										StartCoroutine (enemyHit (cellIndex - 9, redCopSkillDamage));
										StartCoroutine (fireManager (cellIndex - 9));
								} else {
										yield return new WaitForSeconds (0.07f);
										explosionCell = boardState [cellIndex - 12];
										explosionCellPos = explosionCell.GetComponent <GameCell> ();
										Instantiate (flame, new Vector2 (explosionCellPos.posX, explosionCellPos.posY), Quaternion.identity);
										if (boardState [cellIndex - 12].cellState != GameCellStates.EMPTY) {
												Instantiate (fireExplosionAnim, new Vector2 (explosionCellPos.posX, explosionCellPos.posY), Quaternion.identity);
												StartCoroutine (enemyHit (cellIndex - 12, redCopSkillDamage));
												StartCoroutine (fireManager (cellIndex - 12));
										}
								}
						}
				}
		}
		public virtual IEnumerator redCopBoardEffectFireOutAnim (int cellIndex, string dir)
		{
				// After 0.05s, hands cellIndex to the fireManager variant named by dir; dir must
				// be exactly "up", "down", "left" or "right" (case-sensitive), otherwise nothing
				// happens.
				yield return new WaitForSeconds (0.05f);
				if (dir == "up") {
						fireManagerUp (cellIndex);
				} else if (dir == "down") {
						fireManagerDown (cellIndex);
				} else if (dir == "left") {
						fireManagerLeft (cellIndex);
				} else if (dir == "right") {
						fireManagerRight (cellIndex);
				}
		}
		//Red cop diagonal board fire effect
		public virtual IEnumerator redCopBoardEffectDiagonals (int cellIndex)
		{
				yield return new WaitForSeconds (0.07f);
				// Burns the rest of cellIndex's row, chosen by column: left-column indices burn
				// the two cells to the right, middle-column indices burn both neighbours,
				// right-column indices burn the two to the left. Indices 12 and above match no
				// branch and do nothing.
				if (cellIndex == 0 || cellIndex == 3 || cellIndex == 6 || cellIndex == 9) {
						// Example: cellIndex 3 burns 4 then 5, 0.07s apart; a turret is skipped
						// without waiting.
						for (int i = cellIndex + 1; i < cellIndex + 3; i++) {
								if (boardState [i].cellState == GameCellStates.TURRET) {
										continue;
								}

								GameCell explosionCell = boardState [i];
								GameCell explosionCellPos = explosionCell.GetComponent <GameCell> ();
								Instantiate (flame, new Vector2 (explosionCellPos.posX, explosionCellPos.posY), Quaternion.identity);
								if (boardState [i].cellState != GameCellStates.EMPTY && boardState [i].cellState != GameCellStates.TURRET) {
										StartCoroutine (enemyHit (i, redCopSkillDamage));
								}
								yield return new WaitForSeconds (0.07f);
						}
				} else if (cellIndex == 1 || cellIndex == 4 || cellIndex == 7 || cellIndex == 10) {
						// Middle column: both neighbours burn in the same frame, with no delay
						// between them.
						if (boardState [cellIndex - 1].cellState != GameCellStates.TURRET) {
								GameCell explosionCell = boardState [cellIndex - 1];
								GameCell explosionCellPos = explosionCell.GetComponent <GameCell> ();
								Instantiate (flame, new Vector2 (explosionCellPos.posX, explosionCellPos.posY), Quaternion.identity);
								if (boardState [cellIndex - 1].cellState != GameCellStates.EMPTY && boardState [cellIndex - 1].cellState != GameCellStates.TURRET) {
										StartCoroutine (enemyHit (cellIndex - 1, redCopSkillDamage));
								}
						}

						if (boardState [cellIndex + 1].cellState != GameCellStates.TURRET) {
								GameCell explosionCell = boardState [cellIndex + 1];
								GameCell explosionCellPos = explosionCell.GetComponent <GameCell> ();
								Instantiate (flame, new Vector2 (explosionCellPos.posX, explosionCellPos.posY), Quaternion.identity);
								if (boardState [cellIndex + 1].cellState != GameCellStates.EMPTY && boardState [cellIndex + 1].cellState != GameCellStates.TURRET) {
										StartCoroutine (enemyHit (cellIndex + 1, redCopSkillDamage));
								}
						}
				} else if (cellIndex == 2 || cellIndex == 5 || cellIndex == 8 || cellIndex == 11) {
						// Example: cellIndex 8 burns 7 then 6.
						for (int i = cellIndex - 1; i > cellIndex - 3; i--) {
								if (boardState [i].cellState == GameCellStates.TURRET) {
										continue;
								}

								GameCell explosionCell = boardState [i];
								GameCell explosionCellPos = explosionCell.GetComponent <GameCell> ();
								Instantiate (flame, new Vector2 (explosionCellPos.posX, explosionCellPos.posY), Quaternion.identity);
								if (boardState [i].cellState != GameCellStates.EMPTY && boardState [i].cellState != GameCellStates.TURRET) {
										StartCoroutine (enemyHit (i, redCopSkillDamage));
								}
								yield return new WaitForSeconds (0.07f);
						}
				}
		}

		//Detective bomb board effect coroutine
		public virtual IEnumerator detectiveBombBoardEfect (int cellIndex)
		{
				yield return new WaitForSeconds (0.1f);
				// Mines go on cells 3 to 11, minus turrets and a shape picked by cellIndex: 12
				// keeps 3, 6, 9, 10; 13 keeps 4, 7, 9, 10, 11; 14 keeps 5, 8, 10, 11; any other
				// value keeps all nine.
				for (int i = 3; i < 12; i++) {
						if (boardState [i].cellState == GameCellStates.TURRET) {
								continue;
						}
						if (cellIndex == 12 && (i == 8 || i == 11 || i == 7 || i == 4 || i == 5)) {
								continue;
						} else if (cellIndex == 14 && (i == 6 || i == 9 || i == 7 || i == 3 || i == 4)) {
								continue;
						} else if (cellIndex == 13 && (i == 6 || i == 8 || i == 3 || i == 5)) {
								continue;
						}
						GameCell explosionCell = boardState [i];
						GameCell explosionCellPos = explosionCell.GetComponent <GameCell> ();
						// The mine is drawn 40 units below the cell centre.
						Instantiate (mine, new Vector2 (explosionCellPos.posX, explosionCellPos.posY - 40), Quaternion.identity);
				}
				yield return new WaitForSeconds (0.2f);
				GetComponent<AudioSource> ().PlayOneShot (mineExplosionSFX, 0.6f);
				// Repeats the placement filter so each explosion lands where a mine was laid, as
				// long as no cell became or stopped being a turret during the 0.2s wait.
				for (int j = 3; j < 12; j++) {
						if (boardState [j].cellState == GameCellStates.TURRET) {
								continue;
						}
						if (cellIndex == 12 && (j == 8 || j == 11 || j == 7 || j == 4 || j == 5)) {
								continue;
						} else if (cellIndex == 14 && (j == 6 || j == 9 || j == 7 || j == 3 || j == 4)) {
								continue;
						} else if (cellIndex == 13 && (j == 6 || j == 8 || j == 3 || j == 5)) {
								continue;
						}
						GameCell explosionCell = boardState [j];
						GameCell explosionCellPos = explosionCell.GetComponent <GameCell> ();
						Instantiate (mineExplosion, new Vector2 (explosionCellPos.posX, explosionCellPos.posY), Quaternion.identity);
						// Every non-EMPTY cell in the shape is hit in the same frame, unlike the
						// column walks that stop at the first target.
						if (boardState [j].cellState != GameCellStates.EMPTY) {
								StartCoroutine (enemyHit (j, detectiveSkillDamage));
						}
				}
		}
		//Engineer robot board effect coroutine
		public virtual IEnumerator robotBoardEffect (int cellIndex)
		{	
				// Clears turrets, then tries to place up to three: the column up-left (offset 4),
				// up-right (offset 2) and straight up (offset 3). Example for cellIndex 13: left
				// column 9, 6, 3, 0; right 11, 8, 5, 2; centre 10, 7, 4, 1.
				StartCoroutine (turretClear ());
				GetComponent<AudioSource> ().PlayOneShot (robotSkillSFX, 0.6f);
				// Index 12 has no column to its left. If all four cells of that column are
				// occupied, yield break ends the whole coroutine, so the right and centre turrets
				// are skipped too.
				if (cellIndex != 12) {
						if (boardState [cellIndex - 4].cellState != GameCellStates.EMPTY && boardState [cellIndex - 7].cellState != GameCellStates.EMPTY && boardState [cellIndex - 10].cellState != GameCellStates.EMPTY && boardState [cellIndex - 13].cellState != GameCellStates.EMPTY)
								yield break;
						StartCoroutine (turretLeft (cellIndex));
				}
				// Index 14 has no column to its right; the same early exit applies.
				if (cellIndex != 14) {
						if (boardState [cellIndex - 2].cellState != GameCellStates.EMPTY && boardState [cellIndex - 5].cellState != GameCellStates.EMPTY && boardState [cellIndex - 8].cellState != GameCellStates.EMPTY && boardState [cellIndex - 11].cellState != GameCellStates.EMPTY)
								yield break;
						StartCoroutine (turretRight (cellIndex));
				}
				// An occupied cell directly above is pushed back by robotMoveBack unless its whole
				// column is full, in which case the coroutine ends with no centre turret.
				if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY) {
						if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY && boardState [cellIndex - 6].cellState != GameCellStates.EMPTY && boardState [cellIndex - 9].cellState != GameCellStates.EMPTY && boardState [cellIndex - 12].cellState != GameCellStates.EMPTY)
								yield break;
						StartCoroutine (robotMoveBack (cellIndex - 3));
				}
				// The 0.18s wait lets the move-back play before the cell becomes a TURRET; it
				// falls between the left (0.12s) and right (0.24s) waits, so the turrets appear
				// left, centre, right.
				yield return new WaitForSeconds (0.18f);
				SetCellState (cellIndex - 3, GameCellStates.TURRET);
				SetCellPositionWithIndex (boardState [cellIndex - 3], cellIndex - 3);
				GameCell gameCell = boardState [cellIndex - 3];
				// Requires a TurretAnims component on the cell or a child; GetComponentInChildren
				// returns null otherwise and the next line throws.
				TurretAnims turretAnims = (TurretAnims)gameCell.GetComponentInChildren (typeof(TurretAnims));
				turretAnims.turretShootAnim = true;
				// Starts the new turret's attack with turretDamage.
				StartCoroutine (genericAttack (cellIndex - 3, turretDamage, 5));
		}
		public virtual IEnumerator robotBoardEffectLeft (int cellIndex)
		{
				// Pushes back any occupant of the up-left cell, then after 0.12s turns that cell
				// into a firing turret in the same way as the centre turret.
				if (boardState [cellIndex - 4].cellState != GameCellStates.EMPTY)
						StartCoroutine (robotMoveBack (cellIndex - 4));
				yield return new WaitForSeconds (0.12f);
				SetCellState (cellIndex - 4, GameCellStates.TURRET);
				SetCellPositionWithIndex (boardState [cellIndex - 4], cellIndex - 4);
				GameCell gameCell = boardState [cellIndex - 4];
				TurretAnims turretAnims = (TurretAnims)gameCell.GetComponentInChildren (typeof(TurretAnims));
				turretAnims.turretShootAnim = true;
				StartCoroutine (genericAttack (cellIndex - 4, turretDamage, 5));
		}
		public virtual IEnumerator robotBoardEffectRight (int cellIndex)
		{
				// Mirror of the left effect for the up-right cell, with a longer 0.24s wait.
				if (boardState [cellIndex - 2].cellState != GameCellStates.EMPTY)
						StartCoroutine (robotMoveBack (cellIndex - 2));
				yield return new WaitForSeconds (0.24f);
				SetCellState (cellIndex - 2, GameCellStates.TURRET);
				SetCellPositionWithIndex (boardState [cellIndex - 2], cellIndex - 2);
				GameCell gameCell = boardState [cellIndex - 2];
				TurretAnims turretAnims = (TurretAnims)gameCell.GetComponentInChildren (typeof(TurretAnims));
				turretAnims.turretShootAnim = true;
				StartCoroutine (genericAttack (cellIndex - 2, turretDamage, 5));
		}
}
