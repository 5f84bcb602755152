/*
 * Resolves the attacks of units standing in board cells 9 to 11 and the damage that reaches the
 * player's three slots. enemyAttacksTwo walks those cells in turn, plays each unit's attack sprite
 * and sound, waits briefly and then starts enemyRangedAttack for that cell; hostages are instead
 * lifted off the board and counted toward missionObjective. playerHit turns a board index into a
 * left, middle or right hit with a delay that grows from left to right, while bombResolution hits
 * all three slots at once and then clears the bomb's cell. All three return IEnumerator and run as
 * coroutines, so their waits only take effect when driven that way.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

//Holds array of cells. Sets value of cell contents.//
public partial class GameBoard : MonoBehaviour {

    // Rows 2 and 3 [SPECIAL ATTACKS]//
    IEnumerator enemyAttacksTwo(){ 
        
        
        // Cells 9, 10 and 11 are checked in that order, and every attack yields before the loop
        // moves on, so the attacks play one after another rather than all in the same frame.
        for (int i =9; i<12; i++){

            if(boardState[i].cellState == GameCellStates.TURTLE){  // delay on turtle attack, for more drama.//
                GameCell cell = boardState[i];

                    // A unit whose justMoved flag is set skips its attack this pass; the empty
                    // branch is that skip.
                    if(cell.justMoved == true){}
                    else{
                        MushroomAnims turtleAnim = (MushroomAnims)cell.GetComponentInChildren(typeof(MushroomAnims));
                        turtleAnim.mushShoot = true; // This plays the attack sprite.//
                        GetComponent<AudioSource>().PlayOneShot(turtleAttackSFX, 0.7F);
                        
                        // The turtle waits 0.2 seconds, twice as long as the melee units, between
                        // starting its sprite and starting the damage coroutine.
                        yield return new WaitForSeconds(0.2f);
                        StartCoroutine(enemyRangedAttack(i, cell.damage));
                        // Spikes appear 50 units below the cell and are pushed straight down with
                        // a force of 25000.
                        GameObject spike = Instantiate(spikes, new Vector2(cell.posX, cell.posY - 50), Quaternion.identity) as GameObject;
                        spike.GetComponent<Rigidbody2D>().AddForce(Vector3.down * 25000);
                    }
                }
            
            // Each unit type is tested with its own if rather than else-if, so boardState[i] is
            // read again for every type.
            if(boardState[i].cellState == GameCellStates.CROCODILE){ 
                GameCell cell = boardState[i];

                if(cell.justMoved == true){}
                else{
                    MushroomAnims crocAnim = (MushroomAnims)cell.GetComponentInChildren(typeof(MushroomAnims));
                    crocAnim.mushShoot = true;
                    GetComponent<AudioSource>().PlayOneShot(meleeAttackSFX, 0.9F);
                    
                    yield return new WaitForSeconds(0.1f);
                    StartCoroutine(enemyRangedAttack(i, cell.damage));
                    // The impact effect is placed 110 units below the attacking cell.
                    Instantiate(impactAnim, new Vector2(cell.posX, cell.posY - 110), Quaternion.identity);

                }
            }
            // Same sequence as the crocodile, but with the bite sound.
            if(boardState[i].cellState == GameCellStates.DOG){ 
                GameCell cell = boardState[i];

                if(cell.justMoved == true){}
                else{
                    MushroomAnims dogAnim = (MushroomAnims)cell.GetComponentInChildren(typeof(MushroomAnims));
                    dogAnim.mushShoot = true;
                    GetComponent<AudioSource>().PlayOneShot(dogBiteSFX, 0.9F);
                    
                    yield return new WaitForSeconds(0.1f);
                    StartCoroutine(enemyRangedAttack(i, cell.damage));
                    Instantiate(impactAnim, new Vector2(cell.posX, cell.posY - 110), Quaternion.identity);

                }
            }
            if(boardState[i].cellState == GameCellStates.TREE){ 
                GameCell cell = boardState[i];
                
                if(cell.justMoved == true){}
                    else{
                        MushroomAnims treeAnim = (MushroomAnims)cell.GetComponentInChildren(typeof(MushroomAnims));
                        treeAnim.mushShoot = true;
                        GetComponent<AudioSource>().PlayOneShot(meleeAttackSFX, 0.9F);
                        
                        yield return new WaitForSeconds(0.1f);
                        StartCoroutine(enemyRangedAttack(i, cell.damage));
                        Instantiate(impactAnim, new Vector2(cell.posX, cell.posY - 110), Quaternion.identity);
                        
                    }
            }

            if(boardState[i].cellState == GameCellStates.GOLEM){ 
                GameCell cell = boardState[i];
                
                if(cell.justMoved == true){}
                    else{
                        MushroomAnims golemAnim = (MushroomAnims)cell.GetComponentInChildren(typeof(MushroomAnims));
                        // The sound is played before mushShoot is set; both happen in the same
                        // frame, so the order has no visible effect.
                        GetComponent<AudioSource>().PlayOneShot(meleeAttackSFX, 0.9F);
                        golemAnim.mushShoot = true;
                        
                        yield return new WaitForSeconds(0.1f);
                        StartCoroutine(enemyRangedAttack(i, cell.damage));
                        Instantiate(impactAnim, new Vector2(cell.posX, cell.posY - 110), Quaternion.identity);

                }
            }

            // Both hostage states are handled identically.
            if(boardState[i].cellState == GameCellStates.HOSTAGE || boardState[i].cellState == GameCellStates.HOSTAGE2){ 
                GameCell cell = boardState[i];

                if(cell.justMoved == true){}
                else{
                    GameCell hostage = (GameCell) cell.GetComponent(typeof(GameCell));
                    hostage.Lerp();

                    // Three dust puffs are spread around the hostage at offsets (0, +20), (+30,
                    // -10) and (-30, -40).
                    Instantiate(dust2, new Vector2(hostage.posX, hostage.posY + 20), Quaternion.identity);
                    Instantiate(dust2, new Vector2(hostage.posX + 30, hostage.posY - 10), Quaternion.identity);
                    Instantiate(dust2, new Vector2(hostage.posX - 30, hostage.posY - 40), Quaternion.identity);
                    

                    // Each hostage taken off the board adds exactly one to missionObjective.
                    missionObjective++;
                    GetComponent<AudioSource>().PlayOneShot(objectiveSFX, 0.3F);
                    yield return new WaitForSeconds(0.2f); // Delay is so player can see they were hit. procs on teardown, then pulls out.//
                    
                    // After the wait, the cell is set to EMPTY and its position is reset through
                    // SetCellPositionWithIndex.
                    SetCellState(i, GameCellStates.EMPTY);
                    SetCellPositionWithIndex(boardState[i], i);
                }
        
            }
        }
    }

   /// <summary>
   /// The column comes from positionIndex modulo 3: for example, 10 gives 1, so the hit lands in
   /// the middle and slot 13 is damaged after 0.15 seconds. Indices outside 0 to 11 match no branch
   /// and do nothing.
   /// </summary>
   IEnumerator playerHit(int positionIndex, int damage){ //Left, Middle, Right positional attacks!//
        if(positionIndex == 0 || positionIndex == 3 || positionIndex == 6 || positionIndex == 9){ 
            playerTakesDamage(12, damage); // independent of positionIndex, so they can stack up.
            Instantiate(impactAnim, new Vector2(-130, -180), Quaternion.identity);
            GetComponent<AudioSource>().PlayOneShot(playerHurtSFX, 0.4F);
            
        }
        if(positionIndex == 1 || positionIndex == 4 || positionIndex == 7 || positionIndex == 10){ 
            // The delays step from 0 to 0.15 to 0.3 seconds from left to right, so hits spread
            // across the row read as a sweep.
            yield return new WaitForSeconds(0.15f); // Delay is so player can see they were hit. procs on teardown, then pulls out.//
            playerTakesDamage(13, damage);
            Instantiate(impactAnim, new Vector2(0, -180), Quaternion.identity);
            GetComponent<AudioSource>().PlayOneShot(playerHurtSFX, 0.4F);
            
        }

        if(positionIndex == 2 || positionIndex == 5 || positionIndex == 8 || positionIndex == 11){ 
            yield return new WaitForSeconds(0.3f); // Delay is so player can see they were hit. procs on teardown, then pulls out.//
            playerTakesDamage(14, damage); // independent of positionIndex, so they can stack up.
            Instantiate(impactAnim, new Vector2(130, -180), Quaternion.identity);
            GetComponent<AudioSource>().PlayOneShot(playerHurtSFX, 0.4F);
            
        }
    }

    /// <summary>
    /// positionIndex has no effect on who is hit; it is used only to clear the bomb's own cell at
    /// the end.
    /// </summary>
    IEnumerator bombResolution(int positionIndex, int damage){ //Left, Middle, Right positional attacks!//
        // Unlike the other sounds here, the explosion only plays when audioOn is true.
        if(audioOn == true){
            GetComponent<AudioSource>().PlayOneShot(bombExplodeSFX, 1);
        }
        yield return new WaitForSeconds(0.3f);
    
            // Slots 12, 13 and 14 all take damage in the same frame, matching impacts at x = -130,
            // 0 and 130.
            playerTakesDamage(12, damage); // independent of positionIndex, so they can stack up.
        
            Instantiate(bombImpact, new Vector2(-130, -180), Quaternion.identity);
        
        
            playerTakesDamage(13, damage);
        
            Instantiate(bombImpact, new Vector2(0, -180), Quaternion.identity);
        
            playerTakesDamage(14, damage); // independent of positionIndex, so they can stack up.
        
            Instantiate(bombImpact, new Vector2(130, -180), Quaternion.identity);
        
        // The bomb stays in its cell for one more second before the cell is emptied and
        // repositioned.
        yield return new WaitForSeconds(1f); // dispose.//
        SetCellState(positionIndex, GameCellStates.EMPTY);
        SetCellPositionWithIndex(boardState[positionIndex], positionIndex);
    }

}
