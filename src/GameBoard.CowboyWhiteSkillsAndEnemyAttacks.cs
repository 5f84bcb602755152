/*
 * Resolves two player skills and the enemy turn on a board where cells 0 to 11 hold enemies in
 * rows of three. Index modulo 3 gives the column, cells 9 to 11 are the row nearest the player,
 * and cells 12 to 14 are the ones passed to playerTakesDamage. The skills spawn impact effects and
 * start enemyHit for each struck cell. enemyHit lowers health, clears killed cells with
 * SetCellState and SetCellPositionWithIndex, and updates the shared kill, gold and
 * missionObjective counters. enemyAttacks starts enemyAttacksMelee for cells 9 to 11 without
 * waiting for it, then walks cells 0 to 8 and sends each attacker through enemyRangedAttack and
 * enemyAttackEffects, which turn its column into player cell 12, 13 or 14 with a 0, 0.15 or 0.3
 * second delay. Almost every step is a coroutine started and not awaited, so hits overlap in time
 * and the board can change between a check and a later yield.
 */
using UnityEngine;
using System.Collections;

public partial class GameBoard : MonoBehaviour
{

    // Cowboy explosive cowboy animation and skill for hitting adjacent cells
    public IEnumerator cowboyImpactManager(int cellIndex)
    {

        // Each neighbour struck below adds a 0.1 second wait before its hit, so hits follow one
        // another in the fixed order up, down, left, up-left, right, up-right. Cells holding
        // TURRET or EMPTY are skipped and add no delay. For cellIndex 4 with every neighbour
        // occupied, the order is 1, 7, 3, 0, 5, 2, and the last hit starts 0.6 seconds in.
        GetComponent<AudioSource>().PlayOneShot(cowboyCopSkillSFX, 0.7f);

        // A row above exists only from index 3 onward, so the cellIndex >= 3 test keeps cellIndex
        // - 3 from going negative before boardState is read.
        if (cellIndex >= 3 && boardState[cellIndex - 3].cellState != GameCellStates.TURRET && boardState[cellIndex - 3].cellState != GameCellStates.EMPTY)
        {
            yield return new WaitForSeconds(0.1f);
            GameCell currentCell = (boardState[cellIndex - 3]) as GameCell;
            GameCell hierarchy = currentCell.GetComponent(typeof(GameCell)) as GameCell;
            // The effect is spawned 50 units below the struck cell's stored position. Damage runs
            // in a separate enemyHit coroutine so this one can go on to the next neighbour.
            Instantiate(cowboySkillImpact, new Vector2(hierarchy.posX, hierarchy.posY - 50), Quaternion.identity);
            StartCoroutine(enemyHit(cellIndex - 3, cowboyCopSkillDamage));
        }

        // cellIndex <= 8 keeps cellIndex + 3 within 0 to 11.
        if (cellIndex <= 8 && boardState[cellIndex + 3].cellState != GameCellStates.TURRET && boardState[cellIndex + 3].cellState != GameCellStates.EMPTY)
        {
            yield return new WaitForSeconds(0.1f);
            GameCell currentCell = (boardState[cellIndex + 3]) as GameCell;
            GameCell hierarchy = currentCell.GetComponent(typeof(GameCell)) as GameCell;
            Instantiate(cowboySkillImpact, new Vector2(hierarchy.posX, hierarchy.posY - 50), Quaternion.identity);
            StartCoroutine(enemyHit(cellIndex + 3, cowboyCopSkillDamage));
        }

        // Cells 0, 3, 6 and 9 form the left column and have no left or up-left neighbour.
        // Excluding them keeps cellIndex - 1 from landing on the right end of the row above.
        if (cellIndex != 0 && cellIndex != 3 && cellIndex != 6 && cellIndex != 9)
        {
            if (boardState[cellIndex - 1].cellState != GameCellStates.TURRET && boardState[cellIndex - 1].cellState != GameCellStates.EMPTY)
            {
                yield return new WaitForSeconds(0.1f);
                GameCell currentCell = (boardState[cellIndex - 1]) as GameCell;
                GameCell hierarchy = currentCell.GetComponent(typeof(GameCell)) as GameCell;
                Instantiate(cowboySkillImpact, new Vector2(hierarchy.posX, hierarchy.posY - 50), Quaternion.identity);
                StartCoroutine(enemyHit(cellIndex - 1, cowboyCopSkillDamage));
            }

            // The up-left diagonal is cellIndex - 4. Indexes 1 and 2 are excluded because the
            // result would be negative, for example 1 - 4 = -3.
            if (cellIndex != 1 && cellIndex != 2 && boardState[cellIndex - 4].cellState != GameCellStates.TURRET && boardState[cellIndex - 4].cellState != GameCellStates.EMPTY)
            {
                yield return new WaitForSeconds(0.1f);
                GameCell currentCell = (boardState[cellIndex - 4]) as GameCell;
                GameCell hierarchy = currentCell.GetComponent(typeof(GameCell)) as GameCell;
                Instantiate(cowboySkillImpact, new Vector2(hierarchy.posX, hierarchy.posY - 50), Quaternion.identity);
                StartCoroutine(enemyHit(cellIndex - 4, cowboyCopSkillDamage));
            }
        }

        // Cells 2, 5, 8 and 11 form the right column. Without this test, cellIndex + 1 would land
        // on the left end of the next row.
        if (cellIndex != 2 && cellIndex != 5 && cellIndex != 8 && cellIndex != 11)
        {
            if (boardState[cellIndex + 1].cellState != GameCellStates.TURRET && boardState[cellIndex + 1].cellState != GameCellStates.EMPTY)
            {
                yield return new WaitForSeconds(0.1f);
                GameCell currentCell = (boardState[cellIndex + 1]) as GameCell;
                GameCell hierarchy = currentCell.GetComponent(typeof(GameCell)) as GameCell;
                Instantiate(cowboySkillImpact, new Vector2(hierarchy.posX, hierarchy.posY - 50), Quaternion.identity);
                StartCoroutine(enemyHit(cellIndex + 1, cowboyCopSkillDamage));
            }

            // The up-right diagonal is cellIndex - 2, one row up and one column right. The 0 and 1
            // tests keep it from going negative.
            if (cellIndex != 0 && cellIndex != 1 && boardState[cellIndex - 2].cellState != GameCellStates.TURRET && boardState[cellIndex - 2].cellState != GameCellStates.EMPTY)
            {
                yield return new WaitForSeconds(0.1f);
                GameCell currentCell = (boardState[cellIndex - 2]) as GameCell;
                GameCell hierarchy = currentCell.GetComponent(typeof(GameCell)) as GameCell;
                Instantiate(cowboySkillImpact, new Vector2(hierarchy.posX, hierarchy.posY - 50), Quaternion.identity);
                StartCoroutine(enemyHit(cellIndex - 2, cowboyCopSkillDamage));
            }
        }

    }

    // White-Suit Bomber skill for hitting entire columns
    public IEnumerator whiteBomber(int cellIndex)
    {
        // This wait runs before the plane appears, and a second wait follows the sound, so the
        // first strike in the chosen column lands about 0.2 seconds after the call.
        yield return new WaitForSeconds(0.1f);

        if (cellIndex == 12) // hitting left column
        {

            Instantiate(whitePlane, new Vector2(-130, -180), Quaternion.identity);   // Plane flying across the screen
            // Passing 13 makes whiteBomberSide, which subtracts 3, 6, 9 and 12, sweep cells 10, 7,
            // 4 and 1 beside the left column.
            StartCoroutine(whiteBomberSide(cellIndex + 1));
        }

        else if (cellIndex == 13) // hitting middle column
        {

            Instantiate(whitePlane, new Vector2(0, -180), Quaternion.identity);
            // The middle strike widens to both neighbours, so all three columns are swept and
            // every cell from 0 to 11 gets an impact effect.
            StartCoroutine(whiteBomberSide(cellIndex - 1));
            StartCoroutine(whiteBomberSide(cellIndex + 1));
        }

        else if (cellIndex == 14) // hitting right column
        {

            // The plane's x of -130, 0 or 130 matches the x that enemyRangedAttack uses for player
            // cells 12, 13 and 14.
            Instantiate(whitePlane, new Vector2(130, -180), Quaternion.identity);
            StartCoroutine(whiteBomberSide(cellIndex - 1));
        }

        GetComponent<AudioSource>().PlayOneShot(whiteCopSkillSFX, 0.8f);
        yield return new WaitForSeconds(0.1f);
        // The column is swept from the player side upward. For cellIndex 12 the struck cells are
        // 9, 6, 3 and 0, each 0.1 seconds apart. cellIndex must be 12 to 14 for every index down
        // to cellIndex - 12 to fall within 0 to 11.
        GameCell currentCell = (boardState[cellIndex - 3]) as GameCell;
        GameCell hierarchy = currentCell.GetComponent(typeof(GameCell)) as GameCell;
        // The effect is drawn 20 units below each cell whether or not the cell holds anything;
        // only the damage depends on the cell's state.
        Instantiate(whitePlaneImpact, new Vector2(hierarchy.posX, hierarchy.posY - 20), Quaternion.identity);

        // Only this nearest cell also excludes TURRET; the higher rows test for EMPTY only, and
        // enemyHit drops EMPTY cells again.
        if (boardState[cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.TURRET)
            StartCoroutine(enemyHit(cellIndex - 3, whiteCopSkillDamage));
        yield return new WaitForSeconds(0.1f);

        GameCell currentCell2 = (boardState[cellIndex - 6]) as GameCell;
        GameCell hierarchy2 = currentCell2.GetComponent(typeof(GameCell)) as GameCell;
        Instantiate(whitePlaneImpact, new Vector2(hierarchy2.posX, hierarchy2.posY - 20), Quaternion.identity);

        if (boardState[cellIndex - 6].cellState != GameCellStates.EMPTY)
            StartCoroutine(enemyHit(cellIndex - 6, whiteCopSkillDamage));
        yield return new WaitForSeconds(0.1f);

        GameCell currentCell3 = (boardState[cellIndex - 9]) as GameCell;
        GameCell hierarchy3 = currentCell3.GetComponent(typeof(GameCell)) as GameCell;
        Instantiate(whitePlaneImpact, new Vector2(hierarchy3.posX, hierarchy3.posY - 20), Quaternion.identity);

        if (boardState[cellIndex - 9].cellState != GameCellStates.EMPTY)
            StartCoroutine(enemyHit(cellIndex - 9, whiteCopSkillDamage));
        yield return new WaitForSeconds(0.1f);

        GameCell currentCell4 = (boardState[cellIndex - 12]) as GameCell;
        GameCell hierarchy4 = currentCell4.GetComponent(typeof(GameCell)) as GameCell;
        Instantiate(whitePlaneImpact, new Vector2(hierarchy4.posX, hierarchy4.posY - 20), Quaternion.identity);

        if (boardState[cellIndex - 12].cellState != GameCellStates.EMPTY)
            StartCoroutine(enemyHit(cellIndex - 12, whiteCopSkillDamage));

    }
    /// <summary>
    /// Sweeps one neighbouring column for whiteBomber and takes the player-side index of that
    /// column. whiteBomber starts it after its own first 0.1 second wait, and it waits 0.15 seconds
    /// more, so its first strike comes at about 0.25 seconds. That trails the main column by
    /// roughly 0.05 seconds, and the same 0.1 second step is kept after that.
    /// </summary>
    public IEnumerator whiteBomberSide(int cellIndex)
    {

        yield return new WaitForSeconds(0.15f);
        GameCell currentCell = (boardState[cellIndex - 3]) as GameCell;
        GameCell hierarchy = currentCell.GetComponent(typeof(GameCell)) as GameCell;
        Instantiate(whitePlaneImpact, new Vector2(hierarchy.posX, hierarchy.posY - 20), Quaternion.identity);

        if (boardState[cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.TURRET)
            StartCoroutine(enemyHit(cellIndex - 3, whiteCopSkillDamage));
        yield return new WaitForSeconds(0.1f);

        GameCell currentCell2 = (boardState[cellIndex - 6]) as GameCell;
        GameCell hierarchy2 = currentCell2.GetComponent(typeof(GameCell)) as GameCell;
        Instantiate(whitePlaneImpact, new Vector2(hierarchy2.posX, hierarchy2.posY - 20), Quaternion.identity);

        if (boardState[cellIndex - 6].cellState != GameCellStates.EMPTY)
            StartCoroutine(enemyHit(cellIndex - 6, whiteCopSkillDamage));
        yield return new WaitForSeconds(0.1f);

        GameCell currentCell3 = (boardState[cellIndex - 9]) as GameCell;
        GameCell hierarchy3 = currentCell3.GetComponent(typeof(GameCell)) as GameCell;
        Instantiate(whitePlaneImpact, new Vector2(hierarchy3.posX, hierarchy3.posY - 20), Quaternion.identity);

        if (boardState[cellIndex - 9].cellState != GameCellStates.EMPTY)
            StartCoroutine(enemyHit(cellIndex - 9, whiteCopSkillDamage));
        yield return new WaitForSeconds(0.1f);

        GameCell currentCell4 = (boardState[cellIndex - 12]) as GameCell;
        GameCell hierarchy4 = currentCell4.GetComponent(typeof(GameCell)) as GameCell;
        Instantiate(whitePlaneImpact, new Vector2(hierarchy4.posX, hierarchy4.posY - 20), Quaternion.identity);

        if (boardState[cellIndex - 12].cellState != GameCellStates.EMPTY)
            StartCoroutine(enemyHit(cellIndex - 12, whiteCopSkillDamage));
    }






    // Handles the impact animations, hp, gold rewards, and enemies killed counter when an enemy is hit by the player
    // cellIndex is the enemy position being hit
    // playerDamage is how much damage should be done
    public IEnumerator enemyHit(int cellIndex, int playerDamage)
    {
        // Only enemy cells 0 to 11 can be hit. Any other index ends the coroutine before any
        // sound, effect or counter change.
        if (cellIndex < 0 || cellIndex > 11) yield break;
        // An emptied cell also stops here, so a hit on a cleared cell has no effect.
        if (boardState[cellIndex].cellState == GameCellStates.EMPTY) yield break;

        // In mission type 6, every hit on a TARGET cell counts toward the objective, whether or
        // not it kills. This is counted before the health bar test below.
        if (missionType == 6 && boardState[cellIndex].cellState == GameCellStates.TARGET)
            missionObjective++;



        GetComponent<AudioSource>().PlayOneShot(enemyHitSFX, 0.4f);

        GameCell enemy = (boardState[cellIndex]) as GameCell;
        GameCell enemyHP = enemy.GetComponent(typeof(GameCell)) as GameCell;
        EnemyHealthBar enemyHPcolor = enemy.GetComponentInChildren(typeof(EnemyHealthBar)) as EnemyHealthBar;
        // A cell with no EnemyHealthBar child stops here after the hit sound, so it takes no
        // damage.
        if (enemyHPcolor == null) yield break;

        // The damaged flag is held for 0.05 seconds. Damage is applied only after that wait, which
        // is why the cell's state is read again below.
        enemyHPcolor.hpDamaged = true;
        yield return new WaitForSeconds(0.05f);
        enemyHPcolor.hpDamaged = false;

        // Health can fall below zero; any result of 0 or less counts as a kill.
        enemyHP.health = enemyHP.health - playerDamage;

        // The cell may have changed during the wait, so its state is checked again; only occupied,
        // non-turret cells get the damaged animation flag.
        if (boardState[cellIndex].cellState != GameCellStates.EMPTY && boardState[cellIndex].cellState != GameCellStates.TURRET)
        {
            MushroomAnims enemyInfo = enemy.GetComponentInChildren(typeof(MushroomAnims)) as MushroomAnims;
            enemyInfo.mushDamaged = true;
        }

        if (enemyHP.health <= 0)
        {
            GameCell currentCell = (boardState[cellIndex]) as GameCell;
            GameCell hierarchy = currentCell.GetComponent(typeof(GameCell)) as GameCell;
            Instantiate(enemyDeath, new Vector2(hierarchy.posX, hierarchy.posY), Quaternion.identity);

            // Killed hostages, in either state, give no coin, kill count or objective progress;
            // they are only cleared.
            if (boardState[cellIndex].cellState != GameCellStates.HOSTAGE && boardState[cellIndex].cellState != GameCellStates.HOSTAGE2)
            {
                Instantiate(goldCoinIcon2, new Vector2(hierarchy.posX, hierarchy.posY + 30), Quaternion.identity);
                enemiesKilled++;
                totalEnemiesKilled++;
                // Each kill adds one gold, or two when the coin doubler is owned, so a totalGold
                // of 10 becomes 12.
                totalGold++;
                if (UIScript.coinDoublerOwned)
                    totalGold++;
                // Mission types 3 and below count kills toward the objective, while type 6 counts
                // hits on TARGET cells instead.
                if (missionType <= 3)
                    missionObjective++;
                // Plays coin sound
                if (coinSounds)
                    GetComponent<AudioSource>().PlayOneShot(coinSFX, 0.3f);
            }

            // Emptying the cell before SetCellPositionWithIndex means later checks on this index
            // see EMPTY.
            SetCellState(cellIndex, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
        }
    }

    // This method handles all enemy attacks by calling individual methods for enemy types in a for-loop
    // It starts the melee attacks first
    public IEnumerator enemyAttacks()
    {
        // Once the mission is won, no enemy acts, melee included.
        if (missionSuccess)
        {
            yield break;
        }

        // Melee runs as its own coroutine and this loop does not wait for it, so front-row hits
        // and the ranged pass overlap.
        StartCoroutine(enemyAttacksMelee());

        // Only cells 0 to 8 are scanned here. Each attacker waits 0.1 seconds before dealing
        // damage, so attackers fire in index order, and the third attacker's damage starts 0.3
        // seconds after the loop began.
        for (var i = 0; i < 9; i++)
        {
            // Bandit attacks
            if (boardState[i].cellState == GameCellStates.BANDIT)
            {

                GameCell currentCell = (boardState[i]) as GameCell;
                MushroomAnims enemyAnim1 = currentCell.GetComponentInChildren(typeof(MushroomAnims)) as MushroomAnims;
                // The shot animation begins before the 0.1 second wait, so it leads the damage.
                enemyAnim1.mushShoot = true;

                GetComponent<AudioSource>().PlayOneShot(banditAttackSFX, 0.3f);

                yield return new WaitForSeconds(0.1f);
                // Damage and the column effect run as separate coroutines with the same column
                // delay. For example, a bandit at cell 5 in the right column hurts player cell 14
                // 0.3 seconds after this point.
                StartCoroutine(enemyRangedAttack(i, currentCell.damage));
                StartCoroutine(enemyAttackEffects(i, banditImpact));
            }
            // Bandit-Molly attacks
            if (boardState[i].cellState == GameCellStates.BANDITMOLLY)
            {
                GameCell currentCell = (boardState[i]) as GameCell;
                MushroomAnims enemyAnim1 = currentCell.GetComponentInChildren(typeof(MushroomAnims)) as MushroomAnims;
                enemyAnim1.mushShoot = true;

                GetComponent<AudioSource>().PlayOneShot(dynamiteSFX, 1f);

                yield return new WaitForSeconds(0.1f);
                StartCoroutine(enemyRangedAttack(i, currentCell.damage));
                StartCoroutine(enemyAttackEffects(i, mollyExplosion));
            }
            // Bat attacks
            if (boardState[i].cellState == GameCellStates.BAT)
            {
                GameCell currentCell = (boardState[i]) as GameCell;
                MushroomAnims enemyAnim1 = currentCell.GetComponentInChildren(typeof(MushroomAnims)) as MushroomAnims;
                enemyAnim1.mushShoot = true;

                // Bats and snakes share the same sound and the batLaser effect; they differ only
                // in whether the animation flag is set before or after the sound.
                GetComponent<AudioSource>().PlayOneShot(snakeAttackSFX, 0.45f);

                yield return new WaitForSeconds(0.1f);
                StartCoroutine(enemyAttackEffects(i, batLaser));
                StartCoroutine(enemyRangedAttack(i, currentCell.damage));

            }
            // Snake attacks
            if (boardState[i].cellState == GameCellStates.SNAKE)
            {
                GameCell currentCell = (boardState[i]) as GameCell;
                MushroomAnims enemyAnim1 = currentCell.GetComponentInChildren(typeof(MushroomAnims)) as MushroomAnims;

                GetComponent<AudioSource>().PlayOneShot(snakeAttackSFX, 0.45f);

                enemyAnim1.mushShoot = true;

                yield return new WaitForSeconds(0.1f);
                StartCoroutine(enemyAttackEffects(i, batLaser));
                StartCoroutine(enemyRangedAttack(i, currentCell.damage));

            }
            // Rat attacks
            if (boardState[i].cellState == GameCellStates.RAT)
            {
                GameCell currentCell = (boardState[i]) as GameCell;
                MushroomAnims enemyAnim1 = currentCell.GetComponentInChildren(typeof(MushroomAnims)) as MushroomAnims;
                enemyAnim1.mushShoot = true;

                GetComponent<AudioSource>().PlayOneShot(ratGunSFX, 0.55f);

                yield return new WaitForSeconds(0.1f);
                StartCoroutine(enemyAttackEffects(i, ratImpact));
                StartCoroutine(enemyRangedAttack(i, currentCell.damage));

            }
            // Bomb body explosion attack
            if (boardState[i].cellState == GameCellStates.BOMB)
            {
                GameCell currentCell = (boardState[i]) as GameCell;
                GameCell enemyAnim1 = currentCell.GetComponent(typeof(GameCell)) as GameCell;
                // A bomb sets no shoot flag and adds no wait here. Its behaviour is left to the
                // cell's own Bomb coroutine, which is started without waiting.
                StartCoroutine(enemyAnim1.Bomb());
            }
            // Bird attacks
            if (boardState[i].cellState == GameCellStates.BIRD)
            {
                GameCell currentCell = (boardState[i]) as GameCell;
                MushroomAnims enemyAnim1 = currentCell.GetComponentInChildren(typeof(MushroomAnims)) as MushroomAnims;
                enemyAnim1.mushShoot = true;

                GetComponent<AudioSource>().PlayOneShot(birdAttackSFX, 0.4f);

                yield return new WaitForSeconds(0.1f);
                StartCoroutine(enemyAttackEffects(i, tornado));
                StartCoroutine(enemyRangedAttack(i, currentCell.damage));
            }
            // Bee attacks
            if (boardState[i].cellState == GameCellStates.BEE)
            {
                GameCell currentCell = (boardState[i]) as GameCell;
                MushroomAnims enemyAnim1 = currentCell.GetComponentInChildren(typeof(MushroomAnims)) as MushroomAnims;
                enemyAnim1.mushShoot = true;

                // Bees play no attack sound but otherwise follow the same wait, effect and damage
                // pattern.
                yield return new WaitForSeconds(0.1f);
                StartCoroutine(enemyAttackEffects(i, beeImpact));
                StartCoroutine(enemyRangedAttack(i, currentCell.damage));
            }

            // Missile-bot attacks
            if (boardState[i].cellState == GameCellStates.MISSILE)
            {
                GameCell currentCell = (boardState[i]) as GameCell;
                MushroomAnims enemyAnim1 = currentCell.GetComponentInChildren(typeof(MushroomAnims)) as MushroomAnims;
                enemyAnim1.mushShoot = true;

                GetComponent<AudioSource>().PlayOneShot(missileSFX, 0.6f);

                yield return new WaitForSeconds(0.1f);
                StartCoroutine(enemyAttackEffects(i, missileBotImpact));
                StartCoroutine(enemyRangedAttack(i, currentCell.damage));
            }

        }

        // Frogs attack only from cells 6 to 8, after the whole ranged pass. They deal damage with
        // no wait, sound or effect.
        for (var i = 6; i < 9; i++)
        {
            // Frog contact attacks
            if (boardState[i].cellState == GameCellStates.FROG)
            {
                GameCell currentCell = (boardState[i]) as GameCell;
                MushroomAnims enemyAnim1 = currentCell.GetComponentInChildren(typeof(MushroomAnims)) as MushroomAnims;
                enemyAnim1.mushShoot = true;

                StartCoroutine(enemyRangedAttack(i, currentCell.damage));
            }
        }

    }

    // Melee attacks must be played first. This method is called at the start of the previous method.
    public IEnumerator enemyAttacksMelee()
    {
        for (var i = 9; i < 12; i++)
        {

            // Turtle attacks
            if (boardState[i].cellState == GameCellStates.TURTLE)
            {
                GameCell currentCell = (boardState[i]) as GameCell;
                // A melee enemy that has just moved skips its own attack; the rest of the row
                // still attacks.
                if (currentCell.justMoved)
                    continue;

                MushroomAnims enemyAnim1 = currentCell.GetComponentInChildren(typeof(MushroomAnims)) as MushroomAnims;
                enemyAnim1.mushShoot = true;

                GetComponent<AudioSource>().PlayOneShot(turtleAttackSFX, 0.7f);

                // Turtles wait 0.2 seconds rather than the 0.1 used by the other melee enemies, so
                // their damage and spikes come later.
                yield return new WaitForSeconds(0.2f);


                StartCoroutine(enemyRangedAttack(i, currentCell.damage));
                // The spikes spawn 50 units below the turtle and are pushed straight down through
                // their Rigidbody2D with a force of 25000, so the prefab needs that component.
                GameObject obj = Instantiate(spikes, new Vector2(currentCell.posX, currentCell.posY - 50), Quaternion.identity);
                obj.GetComponent<Rigidbody2D>().AddForce(Vector3.down * 25000);

            }

            // Crocodile attacks
            if (boardState[i].cellState == GameCellStates.CROCODILE)
            {
                GameCell currentCell = (boardState[i]) as GameCell;
                if (currentCell.justMoved)
                    continue;

                MushroomAnims enemyAnim1 = currentCell.GetComponentInChildren(typeof(MushroomAnims)) as MushroomAnims;
                enemyAnim1.mushShoot = true;

                GetComponent<AudioSource>().PlayOneShot(meleeAttackSFX, 0.9f);

                yield return new WaitForSeconds(0.1f);
                StartCoroutine(enemyRangedAttack(i, currentCell.damage));
                // The impact spawns 110 units below the attacker; dogs, trees and golems use the
                // same offset.
                Instantiate(impactAnim, new Vector2(currentCell.posX, currentCell.posY - 110), Quaternion.identity);
            }

            // Dog attacks
            if (boardState[i].cellState == GameCellStates.DOG)
            {
                GameCell currentCell = (boardState[i]) as GameCell;
                if (currentCell.justMoved)
                    continue;

                MushroomAnims enemyAnim1 = currentCell.GetComponentInChildren(typeof(MushroomAnims)) as MushroomAnims;
                enemyAnim1.mushShoot = true;

                GetComponent<AudioSource>().PlayOneShot(dogBiteSFX, 0.9f);

                yield return new WaitForSeconds(0.1f);
                StartCoroutine(enemyRangedAttack(i, currentCell.damage));
                Instantiate(impactAnim, new Vector2(currentCell.posX, currentCell.posY - 110), Quaternion.identity);
            }
            // Tree attacks
            if (boardState[i].cellState == GameCellStates.TREE)
            {
                GameCell currentCell = (boardState[i]) as GameCell;
                if (currentCell.justMoved)
                    continue;

                MushroomAnims enemyAnim1 = currentCell.GetComponentInChildren(typeof(MushroomAnims)) as MushroomAnims;
                enemyAnim1.mushShoot = true;

                GetComponent<AudioSource>().PlayOneShot(meleeAttackSFX, 0.9f);

                yield return new WaitForSeconds(0.1f);
                StartCoroutine(enemyRangedAttack(i, currentCell.damage));
                Instantiate(impactAnim, new Vector2(currentCell.posX, currentCell.posY - 110), Quaternion.identity);
            }
            // Golem attacks
            if (boardState[i].cellState == GameCellStates.GOLEM)
            {
                GameCell currentCell = (boardState[i]) as GameCell;
                if (currentCell.justMoved)
                    continue;

                MushroomAnims enemyAnim1 = currentCell.GetComponentInChildren(typeof(MushroomAnims)) as MushroomAnims;

                GetComponent<AudioSource>().PlayOneShot(meleeAttackSFX, 0.9f);

                enemyAnim1.mushShoot = true;

                yield return new WaitForSeconds(0.1f);
                StartCoroutine(enemyRangedAttack(i, currentCell.damage));
                Instantiate(impactAnim, new Vector2(currentCell.posX, currentCell.posY - 110), Quaternion.identity);
            }
            // Hostage attacks
            if (boardState[i].cellState == GameCellStates.HOSTAGE || boardState[i].cellState == GameCellStates.HOSTAGE2)
            {
                // A hostage in the front row does not attack. It calls Lerp, spawns three dust
                // effects around itself and raises the objective by one.
                GameCell currentCell = (boardState[i]) as GameCell;
                if (currentCell.justMoved)
                    continue;
                GameCell enemyHP = currentCell.GetComponent(typeof(GameCell)) as GameCell;
                enemyHP.Lerp();
                Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY + 20), Quaternion.identity);
                Instantiate(dust2, new Vector2(enemyHP.posX + 30, enemyHP.posY - 10), Quaternion.identity);
                Instantiate(dust2, new Vector2(enemyHP.posX - 30, enemyHP.posY - 40), Quaternion.identity);
                missionObjective++;

                GetComponent<AudioSource>().PlayOneShot(objectiveSFX, 0.3f);

                // The cell is cleared only after 0.2 seconds, so the rescue effects play first. A
                // hostage that has just moved is skipped above and not cleared on this pass.
                yield return new WaitForSeconds(0.2f);
                SetCellState(i, GameCellStates.EMPTY);
                SetCellPositionWithIndex(boardState[i], i);
            }

        }
    }

    // Iterates through the positionIndexes. For each group of three, waits some time then triggers a hit.
    // Positions 0,3,6,9 are the left row. 1,4,7,10 are middle row. 2,5,8,11 are right row.
    public IEnumerator enemyRangedAttack(int positionIndex, int damage)
    {
        // Attacks starting from left row. Sequentially the other.
        if (positionIndex == 0 || positionIndex == 3 || positionIndex == 6 || positionIndex == 9)
        {
            // The left column hits player cell 12 at once. The middle and right columns wait 0.15
            // and 0.3 seconds before hitting 13 and 14, so a full row of attackers lands from left
            // to right.
            playerTakesDamage(12, damage);
            // The impact is drawn at a fixed spot for the column, x -130, 0 or 130 at y -180, not
            // at the attacker's position.
            Instantiate(impactAnim, new Vector2(-130, -180), Quaternion.identity);   // Impact animation
            GetComponent<AudioSource>().PlayOneShot(playerHurtSFX, 0.4f);
        }

        if (positionIndex == 1 || positionIndex == 4 || positionIndex == 7 || positionIndex == 10)
        {
            yield return new WaitForSeconds(0.15f);
            playerTakesDamage(13, damage);
            Instantiate(impactAnim, new Vector2(0, -180), Quaternion.identity);
            GetComponent<AudioSource>().PlayOneShot(playerHurtSFX, 0.4f);
        }

        if (positionIndex == 2 || positionIndex == 5 || positionIndex == 8 || positionIndex == 11)
        {
            yield return new WaitForSeconds(0.3f);
            playerTakesDamage(14, damage);
            Instantiate(impactAnim, new Vector2(130, -180), Quaternion.identity);
            GetComponent<AudioSource>().PlayOneShot(playerHurtSFX, 0.4f);
        }
    }

    // Instantiates the attack effects that play at the bigger cells
    public IEnumerator enemyAttackEffects(int positionIndex, GameObject effectAnim)
    {
        // Attacks starting from left row. Sequentially the other.
        if (positionIndex == 0 || positionIndex == 3 || positionIndex == 6 || positionIndex == 9)
        {
            // Effects use the same column delays as enemyRangedAttack, so each graphic appears
            // with its damage, but at y -130, 50 units above the damage impact.
            Instantiate(effectAnim, new Vector2(-130, -130), Quaternion.identity);
        }

        if (positionIndex == 1 || positionIndex == 4 || positionIndex == 7 || positionIndex == 10)
        {
            yield return new WaitForSeconds(0.15f);
            Instantiate(effectAnim, new Vector2(0, -130), Quaternion.identity);
        }

        if (positionIndex == 2 || positionIndex == 5 || positionIndex == 8 || positionIndex == 11)
        {
            yield return new WaitForSeconds(0.3f);
            Instantiate(effectAnim, new Vector2(130, -130), Quaternion.identity);
        }
    }

    // Plays the bomb SFX
    public void bombWarning()
    {
        // Plays bomb warning sound
        if (audioOn)
            GetComponent<AudioSource>().PlayOneShot(bombWarningSFX, 0.8f);
    }

}
