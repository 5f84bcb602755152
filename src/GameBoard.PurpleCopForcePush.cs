/*
 * Resolves a knockback skill against the four cells at offsets 3, 6, 9 and 12 below cellIndex,
 * sliding every enemy found there as far toward the offset-12 cell as the cells between allow,
 * then damaging each enemy at its final cell. The coroutine first snapshots the GameCell, health
 * and state of the cells at offsets 3, 6 and 9 and counts the occupied cells. After a short wait
 * it picks one layout branch by that count and by which cells are still occupied. It then plays
 * the knockback animation and effects, waits again, and rewrites the board through SetCellState
 * and SetCellPositionWithIndex. Last, it starts one enemyHit coroutine per final enemy cell with
 * purpleCopSkillDamage.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public partial class GameBoard : MonoBehaviour {
    /// <summary>
    /// Run this with StartCoroutine. cellIndex must be at least 12, because boardState is read at
    /// cellIndex - 12 before any branch runs. If none of the four cells is occupied, the method
    /// only plays the sound and waits. The enemyHit coroutines it starts are not awaited, so the
    /// method can finish while damage is still being applied.
    /// </summary>
    public virtual IEnumerator purpleCopForcePush(int cellIndex) {
        // Each group of three locals holds a snapshot of one source cell: the component, its
        // health and its state. The unsuffixed group is for offset 3, suffix 2 is for offset 6 and
        // suffix 3 is for offset 9. A null component means that cell was not occupied at snapshot
        // time, and later branches test for it.
        GameCell enemyHP = null;
        float HPholder = 0f;
        GameCellStates enemyType = default(GameCellStates);
        GameCell enemyHP2 = null;
        float HPholder2 = 0f;
        GameCellStates enemyType2 = default(GameCellStates);
        GameCell enemyHP3 = null;
        float HPholder3 = 0f;
        GameCellStates enemyType3 = default(GameCellStates);
        // Number of occupied cells among the four offsets, counted once before the wait and never
        // recounted. It ranges from 0 to 4 and is the main key for choosing a branch.
        int pushedEnemies = 0;
        GetComponent<AudioSource>().PlayOneShot(purpleLaserSFX, .6f);
        // At offset 3 a TURRET is treated like an empty cell: it is neither counted nor moved. The
        // cells at offsets 6 and 9 only exclude EMPTY.
        if (boardState[cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.TURRET) {
            GameCell enemy = boardState[cellIndex - 3];
            enemyHP = (GameCell)enemy.GetComponent(typeof(GameCell));
            // Health and state are copied now because the source cell is set to EMPTY before the
            // enemy is rebuilt at its new cell. These copies are what carry the enemy across.
            HPholder = enemyHP.health;
            enemyType = enemyHP.cellState;
            pushedEnemies++;
        }
        if (boardState[cellIndex - 6].cellState != GameCellStates.EMPTY) {
            GameCell enemy2 = boardState[cellIndex - 6];
            enemyHP2 = (GameCell)enemy2.GetComponent(typeof(GameCell));
            HPholder2 = enemyHP2.health;
            enemyType2 = enemyHP2.cellState;
            pushedEnemies++;
        }
        if (boardState[cellIndex - 9].cellState != GameCellStates.EMPTY) {
            GameCell enemy3 = boardState[cellIndex - 9];
            enemyHP3 = (GameCell)enemy3.GetComponent(typeof(GameCell));
            HPholder3 = enemyHP3.health;
            enemyType3 = enemyHP3.cellState;
            pushedEnemies++;
        }
        // The offset-12 cell is only counted and never snapshotted. It is the end of the push, so
        // an enemy standing there is never moved and is only hit in place.
        if (boardState[cellIndex - 12].cellState != GameCellStates.EMPTY) {
            pushedEnemies++;
        }
        // Lets the laser sound play before the push resolves. Each branch below re-reads the live
        // cell states, so an enemy that was cleared during this wait makes every branch that moves
        // it fail to match.
        yield return new WaitForSeconds(.2f);
        // The branches below are tried in order and only the first match runs. Each one depends on
        // both the exact count and which cells are occupied, so reordering them changes which
        // layout is chosen. A cell that filled during the wait above has no snapshot, so no branch
        // that moves it matches.
        if (enemyHP != null && boardState[cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.TURRET && pushedEnemies == 1) {
            // One enemy at offset 3 and nothing else: it travels three steps to offset 12. In
            // every branch of this method the LerpBack variant matches the distance moved, with
            // LerpBack3 for three steps, LerpBack2 for two and LerpBack for one. The effects are
            // placed from the enemy's position before it moves.
            enemyHP.LerpBack3();
            Instantiate(whiteImpact, new Vector2(enemyHP.posX, enemyHP.posY - 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY + 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX + 30, enemyHP.posY + 10), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX - 30, enemyHP.posY + 40), Quaternion.identity);

            // The board is changed only after this second wait, so the effects and animation play
            // against the old layout.
            yield return new WaitForSeconds(.25f);
            // The source is cleared before the destination is filled. The destination then gets
            // the snapshot state, and its health is overwritten with the snapshot health. For
            // example, an enemy at offset 3 with 40 health ends up as the same type at offset 12
            // with 40 health, and only then is it damaged.
            SetCellState(cellIndex - 3, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
            SetCellState(cellIndex - 12, enemyType);
            SetCellPositionWithIndex(boardState[cellIndex - 12], cellIndex - 12);
            GameCell enemy4 = boardState[cellIndex - 12];
            GameCell enemyHP4 = (GameCell)enemy4.GetComponent(typeof(GameCell));
            enemyHP4.health = HPholder;
            // Health is restored before enemyHit starts, so the damage is taken from the carried
            // health and not from whatever the offset-12 cell held before.
            StartCoroutine(enemyHit(cellIndex - 12, purpleCopSkillDamage));
        } else if (enemyHP2 != null && boardState[cellIndex - 6].cellState != GameCellStates.EMPTY && pushedEnemies == 1) {
            // Lone enemy at offset 6: a two-step move to offset 12, with the same clear, fill and
            // restore-health sequence as above.
            enemyHP2.LerpBack2();
            Instantiate(whiteImpact, new Vector2(enemyHP2.posX, enemyHP2.posY - 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX, enemyHP2.posY + 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX + 30, enemyHP2.posY + 10), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX - 30, enemyHP2.posY + 40), Quaternion.identity);

            yield return new WaitForSeconds(.25f);
            SetCellState(cellIndex - 6, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
            SetCellState(cellIndex - 12, enemyType2);
            SetCellPositionWithIndex(boardState[cellIndex - 12], cellIndex - 12);
            GameCell enemy5 = boardState[cellIndex - 12];
            GameCell enemyHP5 = (GameCell)enemy5.GetComponent(typeof(GameCell));
            enemyHP5.health = HPholder2;
            StartCoroutine(enemyHit(cellIndex - 12, purpleCopSkillDamage));
        } else if (enemyHP3 != null && boardState[cellIndex - 9].cellState != GameCellStates.EMPTY && pushedEnemies == 1) {
            // Lone enemy at offset 9: a one-step move to offset 12.
            enemyHP3.LerpBack();
            Instantiate(whiteImpact, new Vector2(enemyHP3.posX, enemyHP3.posY - 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP3.posX, enemyHP3.posY + 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP3.posX + 30, enemyHP3.posY + 10), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP3.posX - 30, enemyHP3.posY + 40), Quaternion.identity);

            yield return new WaitForSeconds(.25f);
            SetCellState(cellIndex - 9, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
            SetCellState(cellIndex - 12, enemyType3);
            SetCellPositionWithIndex(boardState[cellIndex - 12], cellIndex - 12);
            GameCell enemy6 = boardState[cellIndex - 12];
            GameCell enemyHP6 = (GameCell)enemy6.GetComponent(typeof(GameCell));
            enemyHP6.health = HPholder3;
            StartCoroutine(enemyHit(cellIndex - 12, purpleCopSkillDamage));
        } else if (boardState[cellIndex - 12].cellState != GameCellStates.EMPTY && pushedEnemies == 1) {
            yield return new WaitForSeconds(.25f);
            StartCoroutine(enemyHit(cellIndex - 12, purpleCopSkillDamage));
        }
        // 2 Pushed
        else if (enemyHP != null && boardState[cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.TURRET && enemyHP2 != null && boardState[cellIndex - 6].cellState != GameCellStates.EMPTY && pushedEnemies == 2) {

            // Enemies at offsets 3 and 6 both move two steps and keep their order: 3 goes to 9 and
            // 6 goes to 12.
            enemyHP.LerpBack2();
            enemyHP2.LerpBack2();
            Instantiate(whiteImpact, new Vector2(enemyHP.posX, enemyHP.posY - 20), Quaternion.identity);
            Instantiate(whiteImpact, new Vector2(enemyHP2.posX, enemyHP2.posY - 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY + 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX + 30, enemyHP.posY + 10), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX - 30, enemyHP.posY + 40), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX, enemyHP2.posY + 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX + 30, enemyHP2.posY + 10), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX - 30, enemyHP2.posY + 40), Quaternion.identity);

            yield return new WaitForSeconds(.25f);
            // Both sources are cleared first and both destinations are filled from the snapshots.
            // Because the types were saved before any write, the order of these calls does not
            // lose a type.
            SetCellState(cellIndex - 3, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
            SetCellState(cellIndex - 6, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
            SetCellState(cellIndex - 9, enemyType);
            SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
            SetCellState(cellIndex - 12, enemyType2);
            SetCellPositionWithIndex(boardState[cellIndex - 12], cellIndex - 12);
            GameCell enemy7 = boardState[cellIndex - 9];
            GameCell enemyHP7 = (GameCell)enemy7.GetComponent(typeof(GameCell));
            enemyHP7.health = HPholder;
            StartCoroutine(enemyHit(cellIndex - 9, purpleCopSkillDamage));
            GameCell enemy8 = boardState[cellIndex - 12];
            GameCell enemyHP8 = (GameCell)enemy8.GetComponent(typeof(GameCell));
            enemyHP8.health = HPholder2;
            StartCoroutine(enemyHit(cellIndex - 12, purpleCopSkillDamage));
        } else if (enemyHP != null && boardState[cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.TURRET && enemyHP3 != null && boardState[cellIndex - 9].cellState != GameCellStates.EMPTY && pushedEnemies == 2) {
            // Enemies at offsets 3 and 9: the one at 3 moves two steps to 9, and the one at 9
            // moves one step to 12, which leaves offset 6 empty.
            enemyHP.LerpBack2();
            enemyHP3.LerpBack();
            Instantiate(whiteImpact, new Vector2(enemyHP.posX, enemyHP.posY - 20), Quaternion.identity);
            Instantiate(whiteImpact, new Vector2(enemyHP3.posX, enemyHP3.posY - 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY + 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX + 30, enemyHP.posY + 10), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX - 30, enemyHP.posY + 40), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP3.posX, enemyHP3.posY + 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP3.posX + 30, enemyHP3.posY + 10), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP3.posX - 30, enemyHP3.posY + 40), Quaternion.identity);

            yield return new WaitForSeconds(.25f);
            SetCellState(cellIndex - 3, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
            // Offset 9 is cleared and then refilled at once with the type from offset 3. Its own
            // occupant is not lost, because that occupant's type and health were saved in the
            // suffix-3 snapshot and are written to offset 12 below.
            SetCellState(cellIndex - 9, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
            SetCellState(cellIndex - 9, enemyType);
            SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
            SetCellState(cellIndex - 12, enemyType3);
            SetCellPositionWithIndex(boardState[cellIndex - 12], cellIndex - 12);
            GameCell enemy9 = boardState[cellIndex - 9];
            GameCell enemyHP9 = (GameCell)enemy9.GetComponent(typeof(GameCell));
            enemyHP9.health = HPholder;
            StartCoroutine(enemyHit(cellIndex - 9, purpleCopSkillDamage));
            GameCell enemy10 = boardState[cellIndex - 12];
            GameCell enemyHP10 = (GameCell)enemy10.GetComponent(typeof(GameCell));
            enemyHP10.health = HPholder3;
            StartCoroutine(enemyHit(cellIndex - 12, purpleCopSkillDamage));
        } else if (enemyHP != null && boardState[cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.TURRET && boardState[cellIndex - 12].cellState != GameCellStates.EMPTY && pushedEnemies == 2) {
            // Enemies at offsets 3 and 12: only the one at 3 can move, and it stops at 9 next to
            // the enemy already at the end.
            enemyHP.LerpBack2();
            Instantiate(whiteImpact, new Vector2(enemyHP.posX, enemyHP.posY - 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY + 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX + 30, enemyHP.posY + 10), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX - 30, enemyHP.posY + 40), Quaternion.identity);

            yield return new WaitForSeconds(.25f);
            SetCellState(cellIndex - 3, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
            SetCellState(cellIndex - 9, enemyType);
            SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
            GameCell enemy11 = boardState[cellIndex - 9];
            GameCell enemyHP11 = (GameCell)enemy11.GetComponent(typeof(GameCell));
            enemyHP11.health = HPholder;
            StartCoroutine(enemyHit(cellIndex - 9, purpleCopSkillDamage));
            // The offset-12 enemy was never moved, so it is hit with its current health and needs
            // no restore.
            StartCoroutine(enemyHit(cellIndex - 12, purpleCopSkillDamage));
        } else if (enemyHP2 != null && boardState[cellIndex - 6].cellState != GameCellStates.EMPTY && enemyHP3 != null && boardState[cellIndex - 9].cellState != GameCellStates.EMPTY && pushedEnemies == 2) {
            // Enemies at offsets 6 and 9 each move one step, to 9 and 12, keeping their order.
            enemyHP2.LerpBack();
            enemyHP3.LerpBack();
            Instantiate(whiteImpact, new Vector2(enemyHP2.posX, enemyHP2.posY - 20), Quaternion.identity);
            Instantiate(whiteImpact, new Vector2(enemyHP3.posX, enemyHP3.posY - 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX, enemyHP2.posY + 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX + 30, enemyHP2.posY + 10), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX - 30, enemyHP2.posY + 40), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP3.posX, enemyHP3.posY + 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP3.posX + 30, enemyHP3.posY + 10), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP3.posX - 30, enemyHP3.posY + 40), Quaternion.identity);

            yield return new WaitForSeconds(.25f);
            SetCellState(cellIndex - 6, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
            SetCellState(cellIndex - 9, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
            // As in the branch for offsets 3 and 9, offset 9 is cleared and refilled. Its previous
            // occupant is carried to 12 from the suffix-3 snapshot.
            SetCellState(cellIndex - 9, enemyType2);
            SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
            SetCellState(cellIndex - 12, enemyType3);
            SetCellPositionWithIndex(boardState[cellIndex - 12], cellIndex - 12);
            GameCell enemy12 = boardState[cellIndex - 9];
            GameCell enemyHP12 = (GameCell)enemy12.GetComponent(typeof(GameCell));
            enemyHP12.health = HPholder2;
            StartCoroutine(enemyHit(cellIndex - 9, purpleCopSkillDamage));
            GameCell enemy13 = boardState[cellIndex - 12];
            GameCell enemyHP13 = (GameCell)enemy13.GetComponent(typeof(GameCell));
            enemyHP13.health = HPholder3;
            StartCoroutine(enemyHit(cellIndex - 12, purpleCopSkillDamage));

        } else if (enemyHP2 != null && boardState[cellIndex - 6].cellState != GameCellStates.EMPTY && pushedEnemies == 2) {
            // Enemies at offsets 6 and 12: the one at 6 moves one step to 9 and the end enemy
            // stays. This branch does not check offset 12 itself; it relies on the count of 2
            // together with the earlier branches having failed.
            enemyHP2.LerpBack();
            Instantiate(whiteImpact, new Vector2(enemyHP2.posX, enemyHP2.posY - 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX, enemyHP2.posY + 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX + 30, enemyHP2.posY + 10), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX - 30, enemyHP2.posY + 40), Quaternion.identity);

            yield return new WaitForSeconds(.25f);
            SetCellState(cellIndex - 6, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
            SetCellState(cellIndex - 9, enemyType2);
            SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
            GameCell enemy20 = boardState[cellIndex - 9];
            GameCell enemyHP20 = (GameCell)enemy20.GetComponent(typeof(GameCell));
            enemyHP20.health = HPholder2;
            StartCoroutine(enemyHit(cellIndex - 9, purpleCopSkillDamage));
            StartCoroutine(enemyHit(cellIndex - 12, purpleCopSkillDamage));
        } else if (boardState[cellIndex - 9].cellState != GameCellStates.EMPTY && boardState[cellIndex - 12].cellState != GameCellStates.EMPTY && pushedEnemies == 2) {
            // Enemies already packed at offsets 9 and 12 cannot move, so both are only hit.
            yield return new WaitForSeconds(.25f);
            StartCoroutine(enemyHit(cellIndex - 9, purpleCopSkillDamage));
            StartCoroutine(enemyHit(cellIndex - 12, purpleCopSkillDamage));
        }
        // 3 Pushed
        else if (enemyHP != null && boardState[cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.TURRET && enemyHP2 != null && boardState[cellIndex - 6].cellState != GameCellStates.EMPTY && enemyHP3 != null && boardState[cellIndex - 9].cellState != GameCellStates.EMPTY && pushedEnemies == 3) {
            // Enemies at offsets 3, 6 and 9 each shift one step, to 6, 9 and 12. Offset 3 becomes
            // empty and the order is kept.
            enemyHP.LerpBack();
            enemyHP2.LerpBack();
            enemyHP3.LerpBack();
            Instantiate(whiteImpact, new Vector2(enemyHP.posX, enemyHP.posY - 20), Quaternion.identity);
            Instantiate(whiteImpact, new Vector2(enemyHP2.posX, enemyHP2.posY - 20), Quaternion.identity);
            Instantiate(whiteImpact, new Vector2(enemyHP3.posX, enemyHP3.posY - 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY + 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX + 30, enemyHP.posY + 10), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX - 30, enemyHP.posY + 40), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX, enemyHP2.posY + 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX + 30, enemyHP2.posY + 10), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX - 30, enemyHP2.posY + 40), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP3.posX, enemyHP3.posY + 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP3.posX + 30, enemyHP3.posY + 10), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP3.posX - 30, enemyHP3.posY + 40), Quaternion.identity);

            yield return new WaitForSeconds(.25f);
            // All three sources are cleared before any destination is filled. The fill steps then
            // rebuild offsets 6 and 9 from the snapshots, so the old occupants of those cells
            // survive only through the snapshot values.
            SetCellState(cellIndex - 3, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
            SetCellState(cellIndex - 6, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
            SetCellState(cellIndex - 9, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
            SetCellState(cellIndex - 6, enemyType);
            SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
            SetCellState(cellIndex - 9, enemyType2);
            SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
            SetCellState(cellIndex - 12, enemyType3);
            SetCellPositionWithIndex(boardState[cellIndex - 12], cellIndex - 12);
            // Each moved enemy gets its own snapshot health back: offset 6 takes the value from
            // offset 3, offset 9 the value from offset 6, and offset 12 the value from offset 9.
            GameCell enemy14 = boardState[cellIndex - 6];
            GameCell enemyHP14 = (GameCell)enemy14.GetComponent(typeof(GameCell));
            enemyHP14.health = HPholder;
            StartCoroutine(enemyHit(cellIndex - 6, purpleCopSkillDamage));
            GameCell enemy15 = boardState[cellIndex - 9];
            GameCell enemyHP15 = (GameCell)enemy15.GetComponent(typeof(GameCell));
            enemyHP15.health = HPholder2;
            StartCoroutine(enemyHit(cellIndex - 9, purpleCopSkillDamage));
            GameCell enemy16 = boardState[cellIndex - 12];
            GameCell enemyHP16 = (GameCell)enemy16.GetComponent(typeof(GameCell));
            enemyHP16.health = HPholder3;
            StartCoroutine(enemyHit(cellIndex - 12, purpleCopSkillDamage));
        } else if (enemyHP != null && boardState[cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.TURRET && enemyHP2 != null && boardState[cellIndex - 6].cellState != GameCellStates.EMPTY && pushedEnemies == 3) {
            // Enemies at offsets 3, 6 and 12: the pair at 3 and 6 shifts one step to 6 and 9 and
            // closes up against the enemy at 12.
            enemyHP.LerpBack();
            enemyHP2.LerpBack();
            Instantiate(whiteImpact, new Vector2(enemyHP.posX, enemyHP.posY - 20), Quaternion.identity);
            Instantiate(whiteImpact, new Vector2(enemyHP2.posX, enemyHP2.posY - 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY + 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX + 30, enemyHP.posY + 10), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX - 30, enemyHP.posY + 40), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX, enemyHP2.posY + 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX + 30, enemyHP2.posY + 10), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP2.posX - 30, enemyHP2.posY + 40), Quaternion.identity);

            yield return new WaitForSeconds(.25f);
            SetCellState(cellIndex - 3, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
            SetCellState(cellIndex - 6, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
            // Offset 6 is cleared and refilled with the type from offset 3. The type from offset 6
            // moves to 9 through its own snapshot.
            SetCellState(cellIndex - 6, enemyType);
            SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
            SetCellState(cellIndex - 9, enemyType2);
            SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
            GameCell enemy17 = boardState[cellIndex - 6];
            GameCell enemyHP17 = (GameCell)enemy17.GetComponent(typeof(GameCell));
            enemyHP17.health = HPholder;
            StartCoroutine(enemyHit(cellIndex - 6, purpleCopSkillDamage));
            GameCell enemy18 = boardState[cellIndex - 9];
            GameCell enemyHP18 = (GameCell)enemy18.GetComponent(typeof(GameCell));
            enemyHP18.health = HPholder2;
            StartCoroutine(enemyHit(cellIndex - 9, purpleCopSkillDamage));
            StartCoroutine(enemyHit(cellIndex - 12, purpleCopSkillDamage));
        } else if (enemyHP != null && boardState[cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.TURRET && pushedEnemies == 3) {
            // Enemies at offsets 3, 9 and 12: only the enemy at 3 has room, and it moves one step
            // to 6, closing the gap behind the pair at the end.
            enemyHP.LerpBack();
            Instantiate(whiteImpact, new Vector2(enemyHP.posX, enemyHP.posY - 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY + 20), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX + 30, enemyHP.posY + 10), Quaternion.identity);
            Instantiate(dust2, new Vector2(enemyHP.posX - 30, enemyHP.posY + 40), Quaternion.identity);

            yield return new WaitForSeconds(.25f);
            SetCellState(cellIndex - 3, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
            SetCellState(cellIndex - 6, enemyType);
            SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
            GameCell enemy19 = boardState[cellIndex - 6];
            GameCell enemyHP19 = (GameCell)enemy19.GetComponent(typeof(GameCell));
            enemyHP19.health = HPholder;
            StartCoroutine(enemyHit(cellIndex - 6, purpleCopSkillDamage));
            StartCoroutine(enemyHit(cellIndex - 9, purpleCopSkillDamage));
            StartCoroutine(enemyHit(cellIndex - 12, purpleCopSkillDamage));
        } else if (pushedEnemies == 3) {
            // This branch catches any remaining count-3 case. The usual one is enemies at offsets
            // 6, 9 and 12 with nothing free to move into. It hits those three cells without
            // checking which of them are still occupied.
            yield return new WaitForSeconds(.25f);
            StartCoroutine(enemyHit(cellIndex - 6, purpleCopSkillDamage));
            StartCoroutine(enemyHit(cellIndex - 9, purpleCopSkillDamage));
            StartCoroutine(enemyHit(cellIndex - 12, purpleCopSkillDamage));
        }
        // 4 pushed
        else if (pushedEnemies == 4) {
            // All four cells are occupied, which here needs a non-turret at offset 3. No cell is
            // free, so every enemy is hit where it stands.
            yield return new WaitForSeconds(.25f);
            StartCoroutine(enemyHit(cellIndex - 3, purpleCopSkillDamage));
            StartCoroutine(enemyHit(cellIndex - 6, purpleCopSkillDamage));
            StartCoroutine(enemyHit(cellIndex - 9, purpleCopSkillDamage));
            StartCoroutine(enemyHit(cellIndex - 12, purpleCopSkillDamage));
        }
    }
}
