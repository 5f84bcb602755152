/*
 * Column attacks for the board's units, each run as a Unity coroutine. Starting from a unit's cell
 * index, they walk up its column by stepping back three indices at a time (-3, -6, -9, -12) in
 * boardState. genericAttack and the pink cop heal gun strike only the first occupied cell they
 * reach, while blueCopLaser strikes every occupied cell in the column at once. None of them
 * changes a cell directly: damage goes to enemyHit, started as a separate coroutine for each
 * struck cell with its index and amount. pinkCopHealGun also starts pinkCopHealGunLeft and
 * pinkCopHealGunRight on the neighbouring indices, so the neighbouring columns are scanned
 * alongside its own.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class GameBoard : MonoBehaviour {
  /// <summary>
  /// Fires one shot up the column of cellIndex and lands it on the nearest occupied cell only.
  /// Because of the else-if chain, the cells 6, 9 and 12 back are examined only if every nearer one
  /// failed its test; for cellIndex 13 the order is 10, 7, 4, 1. A TURRET in the nearest cell is
  /// passed over, but further out only EMPTY is skipped, so a turret there is struck. blastType
  /// picks the impact prefab; a value outside 1–12 and 15 spawns no effect, but the hit still
  /// happens.
  /// </summary>
  IEnumerator genericAttack(int cellIndex, int damage, int blastType) {
    if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY && boardState [cellIndex - 3].cellState != GameCellStates.TURRET) {
      GameCell targetGameCell = boardState [cellIndex - 3];
      GameCell gameCell = targetGameCell.GetComponent<GameCell>();
      // The target is chosen before this 0.25 s delay, so the effect and hit land on the cell
      // picked at fire time.
      yield return (new WaitForSeconds(0.25f));
      // Each impact effect is spawned 40 units below the target cell's posY.
      if (blastType == 1)
        Instantiate(explosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 2)
        Instantiate(redExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 3)
        Instantiate(pinkExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 4)
        Instantiate(brownExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 5)
        Instantiate(greyExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 6)
        Instantiate(purpleExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 7)
        Instantiate(eagleImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 8)
        Instantiate(greenImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 9)
        Instantiate(pinkRobotImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 10)
        Instantiate(blackCopImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 11)
        Instantiate(cowboyCopImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 12)
        Instantiate(whiteCopImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 15)
        Instantiate(turretImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      // The state is tested again after the delay because the cell may have emptied or changed
      // meanwhile. Without this check, enemyHit would be sent to a cell with nothing in it,
      // although the effect above still plays either way.
      if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY && boardState [cellIndex - 3].cellState != GameCellStates.TURRET) {
        StartCoroutine(enemyHit(cellIndex - 3, damage));
      }
    }
    else if (boardState [cellIndex - 6].cellState != GameCellStates.EMPTY) {
      GameCell targetGameCell = boardState [cellIndex - 6];
      GameCell gameCell = targetGameCell.GetComponent<GameCell>();
      yield return (new WaitForSeconds(0.25f));
      if (blastType == 1)
        Instantiate(explosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 2)
        Instantiate(redExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 3)
        Instantiate(pinkExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 4)
        Instantiate(brownExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 5)
        Instantiate(greyExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 6)
        Instantiate(purpleExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 7)
        Instantiate(eagleImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 8)
        Instantiate(greenImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 9)
        Instantiate(pinkRobotImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 10)
        Instantiate(blackCopImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 11)
        Instantiate(cowboyCopImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 12)
        Instantiate(whiteCopImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 15)
        Instantiate(turretImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);

      // Same recheck after the delay; here only EMPTY is excluded, matching the branch condition.
      if (boardState [cellIndex - 6].cellState != GameCellStates.EMPTY) {
        StartCoroutine(enemyHit(cellIndex - 6, damage));
      }
    }
    else if (boardState [cellIndex - 9].cellState != GameCellStates.EMPTY) {
      GameCell targetGameCell = boardState [cellIndex - 9];
      GameCell gameCell = targetGameCell.GetComponent<GameCell>();
      yield return (new WaitForSeconds(0.25f));
      if (blastType == 1)
        Instantiate(explosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 2)
        Instantiate(redExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 3)
        Instantiate(pinkExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 4)
        Instantiate(brownExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 5)
        Instantiate(greyExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 6)
        Instantiate(purpleExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 7)
        Instantiate(eagleImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 8)
        Instantiate(greenImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 9)
        Instantiate(pinkRobotImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 10)
        Instantiate(blackCopImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 11)
        Instantiate(cowboyCopImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 12)
        Instantiate(whiteCopImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
      else if (blastType == 15)
        Instantiate(turretImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);

      if (boardState [cellIndex - 9].cellState != GameCellStates.EMPTY) {
        StartCoroutine(enemyHit(cellIndex - 9, damage));
      }
    }
    else if (cellIndex - 12 > -1) {
      // Only this farthest step is guarded against a negative index. With cellIndex 12 it reads
      // cell 0; with 11 or less, every nearer cell must have been empty to get here, and the guard
      // then ends the attack.
      if (boardState [cellIndex - 12].cellState != GameCellStates.EMPTY) {
        GameCell targetGameCell = boardState [cellIndex - 12];
        GameCell gameCell = targetGameCell.GetComponent<GameCell>();
        yield return (new WaitForSeconds(0.25f));
        if (blastType == 1)
          Instantiate(explosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
        else if (blastType == 2)
          Instantiate(redExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
        else if (blastType == 3)
          Instantiate(pinkExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
        else if (blastType == 4)
          Instantiate(brownExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
        else if (blastType == 5)
          Instantiate(greyExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
        else if (blastType == 6)
          Instantiate(purpleExplosion, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
        else if (blastType == 7)
          Instantiate(eagleImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
        else if (blastType == 8)
          Instantiate(greenImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
        else if (blastType == 9)
          Instantiate(pinkRobotImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
        else if (blastType == 10)
          Instantiate(blackCopImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
        else if (blastType == 11)
          Instantiate(cowboyCopImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
        else if (blastType == 12)
          Instantiate(whiteCopImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);
        else if (blastType == 15)
          Instantiate(turretImpact, new Vector2(gameCell.posX, gameCell.posY - 40), Quaternion.identity);

        if (boardState [cellIndex - 12].cellState != GameCellStates.EMPTY) {
          StartCoroutine(enemyHit(cellIndex - 12, damage));
        }
      }
      else {
        // No target anywhere in the column: yield one frame and finish with no effect and no
        // damage.
        yield return 1;
      }
    }
  }

  /// <summary>
  /// Strikes every occupied cell in the column after a 0.2 s pause, unlike genericAttack's
  /// first-target-only rule, and spawns no impact effect. All hits use blueCopSkillDamage, and
  /// their enemyHit coroutines start in the same frame. As in genericAttack, only the nearest cell
  /// is spared when it is a turret.
  /// </summary>
  IEnumerator blueCopLaser(int cellIndex) {
    GetComponent<AudioSource>().PlayOneShot(lightningSkillSFX, 0.6f);
    yield return (new WaitForSeconds(0.2f));
    if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY && boardState [cellIndex - 3].cellState != GameCellStates.TURRET) {
      StartCoroutine(enemyHit(cellIndex - 3, blueCopSkillDamage));
    }
    if (boardState [cellIndex - 6].cellState != GameCellStates.EMPTY) {
      StartCoroutine(enemyHit(cellIndex - 6, blueCopSkillDamage));
    }
    if (boardState [cellIndex - 9].cellState != GameCellStates.EMPTY) {
      StartCoroutine(enemyHit(cellIndex - 9, blueCopSkillDamage));
    }
    // The -12 step indexes cellIndex - 12 with no bounds test, so cellIndex must be at least 12
    // when this runs.
    if (boardState [cellIndex - 12].cellState != GameCellStates.EMPTY) {
      StartCoroutine(enemyHit(cellIndex - 12, blueCopSkillDamage));
    }
    // Ends after one more frame once all hits have been started.
    yield return 1;
  }

  /// <summary>
  /// Shoots up its own column while side streams run up the neighbouring columns. Each stream moves
  /// one cell at a time and stops at the first occupied cell it reaches, dealing pinkCopSkillDamage
  /// there.
  /// </summary>
  IEnumerator pinkCopHealGun(int cellIndex) {
    GetComponent<AudioSource>().PlayOneShot(heartSkillSFX, 0.6f);
    // Index 12 gets no left stream and 14 no right stream. For example, cellIndex 13 launches
    // both, with 12 and 14 as the side starting indices.
    if (cellIndex != 12)
      StartCoroutine(pinkCopHealGunLeft(cellIndex - 1));
    if (cellIndex != 14)
      StartCoroutine(pinkCopHealGunRight(cellIndex + 1));
    // pinkCopHealGunLeft waits the same 0.2 s before its first step, so the centre and left
    // streams start together.
    yield return (new WaitForSeconds(0.2f));
    // A turret on the nearest cell gets neither an effect nor a hit; the shot moves on to the next
    // cell.
    if (boardState [cellIndex - 3].cellState != GameCellStates.TURRET) {
      GameCell targetGameCell = boardState [cellIndex - 3];
      GameCell gameCell = targetGameCell.GetComponent<GameCell>();
      // Unlike genericAttack, the effect sits on the cell itself with no offset, and it is spawned
      // on every cell the shot passes, empty or not.
      Instantiate(healGunExplosion, new Vector2(gameCell.posX, gameCell.posY), Quaternion.identity);
      if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY && boardState [cellIndex - 3].cellState != GameCellStates.TURRET) {
        StartCoroutine(enemyHit(cellIndex - 3, pinkCopSkillDamage));
        // Ending the coroutine here keeps the cells further up from showing an effect or taking a
        // hit.
        yield break;
      }
    }
    // The 0.1 s wait between steps makes the shot visibly travel one cell at a time.
    yield return (new WaitForSeconds(0.1f));

    GameCell targetGameCell1 = boardState [cellIndex - 6];
    GameCell gameCell1 = targetGameCell1.GetComponent<GameCell>();
    Instantiate(healGunExplosion, new Vector2(gameCell1.posX, gameCell1.posY), Quaternion.identity);
    // From this step on only EMPTY is skipped, so a turret stops the shot and is passed to
    // enemyHit.
    if (boardState [cellIndex - 6].cellState != GameCellStates.EMPTY) {
      StartCoroutine(enemyHit(cellIndex - 6, pinkCopSkillDamage));
      yield break;
    }
    yield return (new WaitForSeconds(0.1f));

    GameCell targetGameCell2 = boardState [cellIndex - 9];
    GameCell gameCell2 = targetGameCell2.GetComponent<GameCell>();
    Instantiate(healGunExplosion, new Vector2(gameCell2.posX, gameCell2.posY), Quaternion.identity);
    if (boardState [cellIndex - 9].cellState != GameCellStates.EMPTY) {
      StartCoroutine(enemyHit(cellIndex - 9, pinkCopSkillDamage));
      yield break;
    }
    yield return (new WaitForSeconds(0.1f));

    GameCell targetGameCell3 = boardState [cellIndex - 12];
    GameCell gameCell3 = targetGameCell3.GetComponent<GameCell>();
    Instantiate(healGunExplosion, new Vector2(gameCell3.posX, gameCell3.posY), Quaternion.identity);
    // Last step: hit the cell if it is occupied, otherwise end after one frame.
    if (boardState [cellIndex - 12].cellState != GameCellStates.EMPTY) {
      StartCoroutine(enemyHit(cellIndex - 12, pinkCopSkillDamage));
    }
    else
      yield return 1;
  }

  /// <summary>
  /// Side stream for pinkCopHealGun with the same step-by-step scan, timing and stopping rule, but
  /// no sound of its own. cellIndex arrives already shifted left by one, so for a centre of 13 it
  /// scans 9, 6, 3, 0.
  /// </summary>
  IEnumerator pinkCopHealGunLeft(int cellIndex) {
    yield return (new WaitForSeconds(0.2f));
    if (boardState [cellIndex - 3].cellState != GameCellStates.TURRET) {
      GameCell targetGameCell = boardState [cellIndex - 3];
      GameCell gameCell = targetGameCell.GetComponent<GameCell>();
      Instantiate(healGunExplosion, new Vector2(gameCell.posX, gameCell.posY), Quaternion.identity);
      if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY && boardState [cellIndex - 3].cellState != GameCellStates.TURRET) {
        StartCoroutine(enemyHit(cellIndex - 3, pinkCopSkillDamage));
        yield break;
      }
    }
    // The stream got past the nearest cell (empty or a turret), so it continues after the same 0.1
    // s step delay as the centre shot.
    yield return (new WaitForSeconds(0.1f));

    GameCell targetGameCell1 = boardState [cellIndex - 6];
    GameCell gameCell1 = targetGameCell1.GetComponent<GameCell>();
    Instantiate(healGunExplosion, new Vector2(gameCell1.posX, gameCell1.posY), Quaternion.identity);
    if (boardState [cellIndex - 6].cellState != GameCellStates.EMPTY) {
      StartCoroutine(enemyHit(cellIndex - 6, pinkCopSkillDamage));
      yield break;
    }
    yield return (new WaitForSeconds(0.1f));

    GameCell targetGameCell2 = boardState [cellIndex - 9];
    GameCell gameCell2 = targetGameCell2.GetComponent<GameCell>();
    Instantiate(healGunExplosion, new Vector2(gameCell2.posX, gameCell2.posY), Quaternion.identity);
    if (boardState [cellIndex - 9].cellState != GameCellStates.EMPTY) {
      StartCoroutine(enemyHit(cellIndex - 9, pinkCopSkillDamage));
      yield break;
    }
    yield return (new WaitForSeconds(0.1f));

    GameCell targetGameCell3 = boardState [cellIndex - 12];
    GameCell gameCell3 = targetGameCell3.GetComponent<GameCell>();
    Instantiate(healGunExplosion, new Vector2(gameCell3.posX, gameCell3.posY), Quaternion.identity);
    // Final cell of the side column: hit it if occupied, otherwise finish after one frame.
    if (boardState [cellIndex - 12].cellState != GameCellStates.EMPTY) {
      StartCoroutine(enemyHit(cellIndex - 12, pinkCopSkillDamage));
    }
    else
      yield return 1;
  }
}
