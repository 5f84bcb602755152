using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

//Holds array of cells. Sets value of cell contents.//
public partial class GameBoard : MonoBehaviour {

    IEnumerator enemyAttacksMelee(){ //TOP LEFT ATTACKS.//
        

        if (missionSuccess != true)  {

            // This starts the next pass before the current one walks the board, so passes overlap.
            // Only missionSuccess becoming true stops new passes from starting.
            StartCoroutine(enemyAttacksMelee()); //This will loop back to the top.//

            // Cells 0-8 are the top three rows of three. The column (i % 3) is the lane that
            // playerHit resolves: 0 is left, 1 is middle, 2 is right.
            for(int i =0; i<9; ++i){
                if(boardState[i].cellState == GameCellStates.BANDIT){ 
                    GameCell cell = boardState[i];
                    MushroomAnims banditAnims = (MushroomAnims)cell.GetComponentInChildren(typeof (MushroomAnims));
                    banditAnims.mushShoot = true;
                    GetComponent<AudioSource>().PlayOneShot(banditAttackSFX, 0.3F);
                    
                    // The yield sits inside the loop, so enemies fire one after another, about
                    // 0.1s apart. A full top block of shooters therefore takes close to 0.9s
                    // before the last shot lands.
                    yield return new WaitForSeconds(0.1f);
                    StartCoroutine(enemyRangedAttack(i, cell.damage));
                    StartCoroutine(enemyAttackEffects(i, banditImpact));
                }

                if(boardState[i].cellState == GameCellStates.BANDITMOLLY){ 
                    GameCell cell = boardState[i];
                    MushroomAnims banditMollyAnims = (MushroomAnims)cell.GetComponentInChildren(typeof (MushroomAnims));
                    banditMollyAnims.mushShoot = true;
                    GetComponent<AudioSource>().PlayOneShot(dynamiteSFX, 1F);
                    
                    yield return new WaitForSeconds(0.1f);
                    StartCoroutine(enemyRangedAttack(i, cell.damage));
                    StartCoroutine(enemyAttackEffects(i, mollyExplosion));
                }

                if(boardState[i].cellState == GameCellStates.BAT){ 
                    GameCell cell = boardState[i];
                    MushroomAnims batAnims = (MushroomAnims)cell.GetComponentInChildren (typeof (MushroomAnims));
                    batAnims.mushShoot = true;
                    GetComponent<AudioSource>().PlayOneShot(snakeAttackSFX, 0.45F);
                    
                    yield return new WaitForSeconds(0.1f);                                                                   
                    StartCoroutine(enemyAttackEffects(i, batLaser));
                    StartCoroutine(enemyRangedAttack(i, cell.damage));

                }
                if(boardState[i].cellState == GameCellStates.SNAKE){ 
                    GameCell cell = boardState[i];
                    MushroomAnims snakeAnims = (MushroomAnims)cell.GetComponentInChildren (typeof (MushroomAnims));
                    GetComponent<AudioSource>().PlayOneShot(snakeAttackSFX, 0.45F);
                    
                    snakeAnims.mushShoot = true;
                    yield return new WaitForSeconds(0.1f);  
                    StartCoroutine(enemyAttackEffects(i, batLaser));
                    StartCoroutine(enemyRangedAttack(i, cell.damage));

                }
                if(boardState[i].cellState == GameCellStates.RAT){ 
                    GameCell cell = boardState[i];
                    MushroomAnims ratAnims = (MushroomAnims)cell.GetComponentInChildren(typeof (MushroomAnims));
                    ratAnims.mushShoot = true;
                    GetComponent<AudioSource>().PlayOneShot(ratGunSFX, 0.55F);
                                      
                    yield return new WaitForSeconds(0.1f);
                    StartCoroutine(enemyAttackEffects(i, ratImpact));
                    StartCoroutine(enemyRangedAttack(i, cell.damage));
                }
                // BOMB.
                if(boardState[i].cellState == GameCellStates.BOMB){
                    GameCell cell = boardState[i];
                    GameCell bomb = (GameCell) cell.GetComponent(typeof(GameCell));
                    StartCoroutine(bomb.Bomb());
                }

                if(boardState[i].cellState == GameCellStates.BIRD){ 
                    GameCell cell = boardState[i];
                    MushroomAnims birdAnims = (MushroomAnims)cell.GetComponentInChildren(typeof (MushroomAnims));
                    birdAnims.mushShoot = true;
                    GetComponent<AudioSource>().PlayOneShot(birdAttackSFX, 0.4F);
                    
                    yield return new WaitForSeconds(0.1f);
                    StartCoroutine(enemyAttackEffects(i, tornado));
                    StartCoroutine(enemyRangedAttack(i, cell.damage));
                }

                // The bee plays no attack sound, unlike the other shooters.
                if(boardState[i].cellState == GameCellStates.BEE){ 
                    GameCell cell = boardState[i];
                    MushroomAnims beeAnims = (MushroomAnims)cell.GetComponentInChildren(typeof (MushroomAnims));
                    beeAnims.mushShoot = true;
                    
                    yield return new WaitForSeconds(0.1f);
                    StartCoroutine(enemyAttackEffects(i, beeImpact));
                    StartCoroutine(enemyRangedAttack(i, cell.damage));
                }
                if(boardState[i].cellState == GameCellStates.MISSILE){
                    GameCell cell = boardState[i];
                    MushroomAnims anims = (MushroomAnims)cell.GetComponentInChildren(typeof (MushroomAnims));
                    anims.mushShoot = true;
                    GetComponent<AudioSource>().PlayOneShot(missileSFX, 0.6F);
                    
                    yield return new WaitForSeconds(0.1f);
                    StartCoroutine(enemyAttackEffects(i, missileBotImpact));
                    StartCoroutine(enemyRangedAttack(i, cell.damage));

                }

            }

            // attacking ONLY the bottom row. //
            for(int j = 6; j < 9; j++){
                if(boardState[j].cellState == GameCellStates.FROG){
                    GameCell cell = boardState[j];
                    MushroomAnims frogAnim = (MushroomAnims)cell.GetComponentInChildren(typeof(MushroomAnims));
                    frogAnim.mushShoot = true;
                    StartCoroutine(enemyRangedAttack(j, cell.damage));
                }
            }

           
        }


      
    } //END MELEE ROUND//
    // Rows 2 and 3 [SPECIAL ATTACKS]//
    IEnumerator enemyAttacksTwo(){ 
        
        
        // Cells 9-11 are the row nearest the player. Here only units that did not just move act.
        for (int i =9; i<12; i++){

            if(boardState[i].cellState == GameCellStates.TURTLE){  // delay on turtle attack, for more drama.//
                GameCell cell = boardState[i];

                    // A unit that moved this turn skips its attack.
                    if(cell.justMoved == true){}
                    else{
                        MushroomAnims turtleAnim = (MushroomAnims)cell.GetComponentInChildren(typeof(MushroomAnims));
                        turtleAnim.mushShoot = true; // This plays the attack sprite.//
                        GetComponent<AudioSource>().PlayOneShot(turtleAttackSFX, 0.7F);
                        
                        yield return new WaitForSeconds(0.2f);
                        StartCoroutine(enemyRangedAttack(i, cell.damage));
                        // The spike spawns 50 units below the turtle and is pushed straight down
                        // toward the player's lanes.
                        GameObject spike = Instantiate(spikes, new Vector2(cell.posX, cell.posY - 50), Quaternion.identity) as GameObject;
                        spike.GetComponent<Rigidbody2D>().AddForce(Vector3.down * 25000);
                    }
                }
            
            if(boardState[i].cellState == GameCellStates.CROCODILE){ 
                GameCell cell = boardState[i];

                if(cell.justMoved == true){}
                else{
                    MushroomAnims crocAnim = (MushroomAnims)cell.GetComponentInChildren(typeof(MushroomAnims));
                    crocAnim.mushShoot = true;
                    GetComponent<AudioSource>().PlayOneShot(meleeAttackSFX, 0.9F);
                    
                    yield return new WaitForSeconds(0.1f);
                    StartCoroutine(enemyRangedAttack(i, cell.damage));
                    // The impact effect is placed 110 units below the attacker.
                    Instantiate(impactAnim, new Vector2(cell.posX, cell.posY - 110), Quaternion.identity);

                }
            }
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
                        GetComponent<AudioSource>().PlayOneShot(meleeAttackSFX, 0.9F);
                        golemAnim.mushShoot = true;
                        
                        yield return new WaitForSeconds(0.1f);
                        StartCoroutine(enemyRangedAttack(i, cell.damage));
                        Instantiate(impactAnim, new Vector2(cell.posX, cell.posY - 110), Quaternion.identity);

                }
            }

            // Both hostage states count toward the objective when they reach this row, unless they
            // just moved.
            if(boardState[i].cellState == GameCellStates.HOSTAGE || boardState[i].cellState == GameCellStates.HOSTAGE2){ 
                GameCell cell = boardState[i];

                if(cell.justMoved == true){}
                else{
                    GameCell hostage = (GameCell) cell.GetComponent(typeof(GameCell));
                    hostage.Lerp();

                    Instantiate(dust2, new Vector2(hostage.posX, hostage.posY + 20), Quaternion.identity);
                    Instantiate(dust2, new Vector2(hostage.posX + 30, hostage.posY - 10), Quaternion.identity);
                    Instantiate(dust2, new Vector2(hostage.posX - 30, hostage.posY - 40), Quaternion.identity);
                    

                    // The objective counts up once per hostage that reaches the row.
                    missionObjective++;
                    GetComponent<AudioSource>().PlayOneShot(objectiveSFX, 0.3F);
                    // The cell stays occupied during this wait, then is cleared and its position
                    // reset.
                    yield return new WaitForSeconds(0.2f); // Delay is so player can see they were hit. procs on teardown, then pulls out.//
                    
                    // The cell is cleared first, then its position is reset for the empty state.
                    SetCellState(i, GameCellStates.EMPTY);
                    SetCellPositionWithIndex(boardState[i], i);
                }
        
            }
        }
    }

   /// <summary>
   /// positionIndex must be 0-11; any other value does nothing. The lane is positionIndex % 3. Left
   /// hits at once, middle after 0.15s and right after 0.3s, so a lane's hits land in order.
   /// </summary>
   IEnumerator playerHit(int positionIndex, int damage){ //Left, Middle, Right positional attacks!//
        if(positionIndex == 0 || positionIndex == 3 || positionIndex == 6 || positionIndex == 9){ 
            // 12, 13 and 14 are the left, middle and right lane arguments passed to
            // playerTakesDamage. They do not depend on which row the attacker is in.
            playerTakesDamage(12, damage); // independent of positionIndex, so they can stack up.
            Instantiate(impactAnim, new Vector2(-130, -180), Quaternion.identity);
            GetComponent<AudioSource>().PlayOneShot(playerHurtSFX, 0.4F);
            
        }
        if(positionIndex == 1 || positionIndex == 4 || positionIndex == 7 || positionIndex == 10){ 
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
    /// A bomb hits all three lanes for the same damage, whatever its column. positionIndex is used
    /// only to clear the cell afterwards.
    /// </summary>
    IEnumerator bombResolution(int positionIndex, int damage){ //Left, Middle, Right positional attacks!//
        // The explosion sound plays only when audio is on. The damage happens either way.
        if(audioOn == true){
            GetComponent<AudioSource>().PlayOneShot(bombExplodeSFX, 1);
        }
        yield return new WaitForSeconds(0.3f);
    
            playerTakesDamage(12, damage); // independent of positionIndex, so they can stack up.
        
            Instantiate(bombImpact, new Vector2(-130, -180), Quaternion.identity);
        
        
            playerTakesDamage(13, damage);
        
            Instantiate(bombImpact, new Vector2(0, -180), Quaternion.identity);
        
            playerTakesDamage(14, damage); // independent of positionIndex, so they can stack up.
        
            Instantiate(bombImpact, new Vector2(130, -180), Quaternion.identity);
        
        // The bomb cell stays on the board for one more second before it is cleared and its
        // position reset.
        yield return new WaitForSeconds(1f); // dispose.//
        SetCellState(positionIndex, GameCellStates.EMPTY);
        SetCellPositionWithIndex(boardState[positionIndex], positionIndex);
    }
    
    IEnumerator missionComplete(){
        UIScript.copsGameOver = false;
        UIScript.shopGameOver = false;
        coinSounds = false;
        // Every non-turret cell takes 999 damage so that every remaining enemy is cleared.
        for(int i =0; i<12; ++i){
            
            if(boardState[i].cellState == GameCellStates.TURRET){ //Cop cell.
                continue;
            }
            else  StartCoroutine(enemyHit(i, 999));
        }
        
        GetComponent<AudioSource>().PlayOneShot(coinSFX, 0.3F);
        
        
        showHealth = false;
        // Input is locked before HP is refilled and the board is cleared.
        canMove = false; // reset all copHP to max.
        
        // Every cop type is restored to full HP, whether or not it was used.
        blueCopHP = blueCopMaxHP;
        redCopHP = redCopMaxHP;
        pinkCopHP = pinkCopMaxHP;
        detectiveHP = detectiveMaxHP;
        robotHP = robotMaxHP;
        purpleCopHP = purpleCopMaxHP;
        blackCopHP = blackCopMaxHP;
        blondeCopHP = blondeCopMaxHP;
        eagleCopHP = eagleCopMaxHP;
        pinkRobotHP = pinkRobotMaxHP;

        // adCounter goes down by one per win and never below zero.
        if(UIScript.adCounter >=1) UIScript.adCounter--;// reduce adCounter by 1 each win.
        
        
        // This wait lets the hit animations from the first pass play out.
        yield return new WaitForSeconds(0.5f); // time to get all anims in.//
        missionJingleSong = true;
        if(audioOn == true) GetComponent<AudioSource>().PlayOneShot(missionSuccessJingle, 0.6F);
        // A second 999-damage pass runs after the wait.
        for(int i =0; i<12; ++i){
            
            if(boardState[i].cellState == GameCellStates.TURRET){ //Cop cell.
                continue;
            }
            else  StartCoroutine(enemyHit(i, 999));
        }

        // Gold is paid out after the board has been cleared.
        coinSounds = true;
        totalGold += missionReward;
        // The coin doubler pays the reward a second time. For example, a reward of 50 gives 100.
        if(UIScript.coinDoublerOwned == true) totalGold += missionReward;
        // currentMission now holds the next mission. All the threshold checks below use this new
        // value.
        currentMission++;
        if(currentMission == 40){
            // These bonuses are written on top of the current field values. Each threshold raises
            // the stored enemy damage and health once more.
            PlayerPrefs.SetInt("EnemyBonusDamage",enemyBonusDamage+2); // enemy
            PlayerPrefs.SetFloat("EnemyBonusHealth", enemyBonusHealth+3);

        }
        if(currentMission == 60){
            PlayerPrefs.SetInt("EnemyBonusDamage",enemyBonusDamage+1);
            PlayerPrefs.SetFloat("EnemyBonusHealth", enemyBonusHealth+2);
        }

        // After mission 80, play loops back to 41 and missionDisplay counts the loops. Missions
        // 41-80 repeat with higher enemy bonuses each time.
        if(currentMission == 81){ //NG+
            currentMission = 41;
            PlayerPrefs.SetInt("EnemyBonusDamage",enemyBonusDamage+2);
            PlayerPrefs.SetFloat("EnemyBonusHealth", enemyBonusHealth+3);
            missionDisplay += 1;
            PlayerPrefs.SetInt("MissionDisplay", missionDisplay);
            
        }

        PlayerPrefs.SetInt("CurrentMission", currentMission);
        // The score is the number of missions cleared across loops. For example, after the wrap
        // currentMission is 41 and missionDisplay is 1, which gives 40 + 40 = 80, matching the 80
        // missions finished.
        ReportScore(currentMission - 1 + (missionDisplay*40), "LEADERBOARD_ID_PLACEHOLDER");
        // achievements.//
        if(currentMission == 11) Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER_1", 100, TrueSuccess);
        if(currentMission == 21) Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER_2", 100, TrueSuccess);
        if(currentMission == 31) Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER_3", 100, TrueSuccess);
        // Later achievements use the total mission count across loops. For example, 101 is reached
        // with missionDisplay 1 and currentMission 61.
        if((currentMission + (missionDisplay*40)) == 41) Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER_4", 100, TrueSuccess);
        if((currentMission + (missionDisplay*40)) == 51) Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER_5", 100, TrueSuccess);
        
        if((currentMission + (missionDisplay*40)) == 76) Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER_6", 100, TrueSuccess);
        if((currentMission + (missionDisplay*40)) == 101) Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER_7", 100, TrueSuccess);
        if((currentMission + (missionDisplay*40)) == 126) Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER_8", 100, TrueSuccess);
        if((currentMission + (missionDisplay*40)) == 151) Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER_9", 100, TrueSuccess);
        if((currentMission + (missionDisplay*40)) == 201) Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER_10", 100, TrueSuccess);

        // The success text shows for 2s before the variables are reset.
        missionCompleteText = true;
        yield return new WaitForSeconds(2);
        

        // The game state is reset only after all saves and reports above are done.
        resetVars();

        yield return new WaitForSeconds(1f); // additional animation time.
        // The success loop replaces the clip on the same AudioSource that played the one-shots
        // above.
        if(musicOn == true){
            GetComponent<AudioSource>().clip = missionSuccessLoop;
            GetComponent<AudioSource>().volume = 0.4f;
            GetComponent<AudioSource>().loop = true;
            GetComponent<AudioSource>().Play();
        }
    }

}
