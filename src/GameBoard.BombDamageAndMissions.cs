/*
 * Handles the board's combat and mission flow for the player's row. A bomb strikes cells 12–14 and
 * then clears its own cell, while playerTakesDamage cuts the HP of whichever character stands in a
 * hit cell. missionManager maps the current mission number to a mission type and gold reward, and
 * missionCheck watches the kill or objective counters against that type's target. When a target is
 * met, missionComplete clears enemies, restores every character's HP, pays out gold, advances and
 * saves progress, and reports scores and achievements before resetting the board.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SocialPlatforms;
using System;

public partial class GameBoard : MonoBehaviour {
	
	/// <summary>
	/// Waits 0.3s after the blast sound, then damages the three player cells 12, 13 and 14 and
	/// spawns an impact effect at matching x offsets −130, 0 and 130. After another second it
	/// empties the bomb's own cell and re-places that cell's object.
	/// </summary>
	public virtual IEnumerator bombManager(int positionIndex, int damage){
		if (audioOn)
			GetComponent<AudioSource>().PlayOneShot (bombExplodeSFX, 1f);
		yield return new WaitForSeconds (.3f);
		playerTakesDamage (12, damage);
		Instantiate (bombImpact, new Vector2 (-130f, -180f), Quaternion.identity);
		playerTakesDamage (13, damage);
		Instantiate (bombImpact, new Vector2 (0f, -180f), Quaternion.identity);
		playerTakesDamage (14, damage);
		Instantiate (bombImpact, new Vector2 (130f, -180f), Quaternion.identity);
		yield return new WaitForSeconds (1f);
		// SetCellState changes only the state, so the next call moves the now-empty cell to its
		// board slot.
		SetCellState (positionIndex, GameCellStates.EMPTY);
		SetCellPositionWithIndex (boardState [positionIndex], positionIndex);
	}
	
	/// <summary>
	/// Adding damage * -1 lowers the HP, so a damage of 5 takes 20 HP to 15. HP is not clamped at
	/// zero here. An empty cell or a state not listed leaves everything unchanged.
	/// </summary>
	public virtual void playerTakesDamage(int positionIndex, int damage){
		
		// The cell holds one state, so at most one of these independent checks matches. The flag
		// records that this character was hit.
		if(boardState [positionIndex].cellState == GameCellStates.BLUECOP){
			blueCopDamaged = true;
			blueCopHP += (damage * -1);
		}
		if(boardState [positionIndex].cellState == GameCellStates.REDCOP){
			redCopDamaged = true;
			redCopHP += (damage * -1);
		}
		if(boardState [positionIndex].cellState == GameCellStates.PINKCOP){
			pinkCopDamaged = true;
			pinkCopHP += (damage * -1);
		}
		if(boardState [positionIndex].cellState == GameCellStates.PURPLECOP){
			purpleCopDamaged = true;
			purpleCopHP += (damage * -1);
		}
		if(boardState [positionIndex].cellState == GameCellStates.DETECTIVE){
			detectiveDamaged = true;
			detectiveHP += (damage * -1);
		}
		if(boardState [positionIndex].cellState == GameCellStates.ROBOT){
			robotDamaged = true;
			robotHP += (damage * -1);
		}
		if(boardState [positionIndex].cellState == GameCellStates.BLACKCOP){
			blackCopDamaged = true;
			blackCopHP += (damage * -1);
		}
		if(boardState [positionIndex].cellState == GameCellStates.BLONDECOP){
			blondeCopDamaged = true;
			blondeCopHP += (damage * -1);
		}
		if(boardState [positionIndex].cellState == GameCellStates.EAGLECOP){
			eagleCopDamaged = true;
			eagleCopHP += (damage * -1);
		}
		if(boardState [positionIndex].cellState == GameCellStates.PINKROBOT){
			pinkRobotDamaged = true;
			pinkRobotHP += (damage * -1);
		}
		if(boardState [positionIndex].cellState == GameCellStates.COWBOYCOP){
			cowboyCopDamaged = true;
			cowboyCopHP += (damage * -1);
		}
		if(boardState [positionIndex].cellState == GameCellStates.WHITECOP){
			whiteCopDamaged = true;
			whiteCopHP += (damage * -1);
		}
	}
	/// <summary>
	/// Builds a cell through the factory, parents it under the board's transform so it moves with
	/// the board, and gives it a back-reference to this board.
	/// </summary>
	public virtual GameCell CreateCell(GameCellStates cellState)
	{
		GameCell cell = cellsFactory.CreateCellWithState (cellState);
		cell.transform.parent = transform;
		cell.parentBoard = this;
		
		return cell;
	}
	
	/// <summary>
	/// Chooses missionType 1–6 by listing mission numbers. A number that is in no list leaves
	/// missionType at its previous value.
	/// </summary>
	public virtual void missionManager(){
		if(currentMission == 1 || currentMission == 4  || currentMission == 10 || currentMission == 20 || currentMission == 30
		   ){
			missionType = 1;
		} else if(currentMission == 2 || currentMission == 5 || currentMission == 7 || currentMission == 11 || currentMission == 15 || currentMission == 17 || currentMission == 21 || currentMission == 24 || currentMission == 31 || currentMission == 34 || currentMission == 39 || currentMission == 42 || currentMission == 40 || currentMission == 51 || currentMission == 54 || currentMission == 59 || currentMission == 62 || currentMission == 65 || currentMission == 68 || currentMission == 72 || currentMission == 75){
		missionType = 2;
		} else if(currentMission == 9 || currentMission == 25 || currentMission == 29 || currentMission == 36 || currentMission == 45 || currentMission == 48 || currentMission == 56 || currentMission == 60 || currentMission == 71 || currentMission == 78){
			missionType = 3;
		} else if(currentMission == 3 || currentMission == 13 || currentMission == 18 || currentMission == 23 || currentMission == 27 || currentMission == 35 || currentMission == 41 || currentMission == 46 || currentMission == 50 || currentMission == 55 || currentMission == 61 || currentMission == 66 || currentMission == 70 || currentMission == 76 || currentMission == 80){
			missionType = 4;
		} else if(currentMission == 6 || currentMission == 12 || currentMission == 16 || currentMission == 22 || currentMission == 28 || currentMission == 33 || currentMission == 38 || currentMission == 43 || currentMission == 47 || currentMission == 53 || currentMission == 58 || currentMission == 63 || currentMission == 67 || currentMission == 73 || currentMission == 77){
			missionType = 5;
		} else if(currentMission == 8 || currentMission == 14 || currentMission == 19 || currentMission == 26 || currentMission == 32 || currentMission == 37 || currentMission == 44 || currentMission == 49 || currentMission == 52 || currentMission == 57 || currentMission == 64 || currentMission == 69 || currentMission == 74 || currentMission == 79 ){
		missionType = 6;
		}
		
		// The reward starts at 40 and gains 5 per threshold passed. The first five thresholds use
		// the raw mission number. The rest use the combined number currentMission + missionDisplay
		// * 40, which keeps growing after the wrap in missionComplete. For example, mission 12
		// with display 0 gives 40 + 5 + 5 + 5 = 55. Mission 45 with display 1 has a combined
		// number of 85, so it gets 65 from the raw thresholds plus 5 each for 40, 50, 60, 70 and
		// 80, for 90.
		missionReward = 40;
		if(currentMission >= 3)
			missionReward = missionReward + 5;
		if(currentMission >= 7)
			missionReward = missionReward + 5;
		if(currentMission >= 10)
			missionReward = missionReward + 5;
		if(currentMission >= 20)
			missionReward = missionReward + 5;
		if(currentMission >= 30)
			missionReward = missionReward + 5;
		if(currentMission + (missionDisplay * 40) >= 40)
			missionReward = missionReward + 5;
		if((currentMission + (missionDisplay * 40)) >= 50)
			missionReward = missionReward + 5;
		if((currentMission + (missionDisplay * 40)) >= 60)
			missionReward = missionReward + 5;
		if((currentMission + (missionDisplay * 40)) >= 70)
			missionReward = missionReward + 5;
		if((currentMission + (missionDisplay * 40)) >= 80)
			missionReward = missionReward + 5;
		if((currentMission + (missionDisplay * 40)) >= 90)
			missionReward = missionReward + 5;
		if((currentMission + (missionDisplay * 40)) >= 100)
			missionReward = missionReward + 5;
		if((currentMission + (missionDisplay * 40)) >= 110)
			missionReward = missionReward + 5;
		if((currentMission + (missionDisplay * 40)) >= 120)
			missionReward = missionReward + 5;
		if((currentMission + (missionDisplay * 40)) >= 130)
			missionReward = missionReward + 5;
		if((currentMission + (missionDisplay * 40)) >= 140)
			missionReward = missionReward + 5;
		if((currentMission + (missionDisplay * 40)) >= 150)
			missionReward = missionReward + 5;
		if((currentMission + (missionDisplay * 40)) >= 160)
			missionReward = missionReward + 5;
		if((currentMission + (missionDisplay * 40)) >= 170)
			missionReward = missionReward + 5;
		if((currentMission + (missionDisplay * 40)) >= 180)
			missionReward = missionReward + 5;
		if((currentMission + (missionDisplay * 40)) >= 190)
			missionReward = missionReward + 5;
		if((currentMission + (missionDisplay * 40)) >= 200)
			missionReward = missionReward + 5;
		
	}
	
	// MISSION CHECK
	// SET MISSION SUCCESS
	public virtual void missionCheck(){
		// Types 1–3 need 15, 25 or 35 kills. Types 4–6 need 15, 8 or 10 objective points. The
		// counters are zeroed before the completion coroutine starts, so a later call in the same
		// mission does not start it a second time.
		if(missionType == 1){
			if(enemiesKilled >= 15){
				enemiesKilled = 0;
				missionSuccess = true;
				StartCoroutine(missionComplete());
			}
		} else if(missionType == 2){
			if(enemiesKilled >= 25){
				enemiesKilled = 0;
				missionSuccess = true;
				StartCoroutine(missionComplete());
			}
			
		} else if(missionType == 3){
			if(enemiesKilled >= 35){
				enemiesKilled = 0;
				missionSuccess = true;
				StartCoroutine(missionComplete());
			}
			
		} else if(missionType == 4){
			if(missionObjective >= 15){
				missionObjective = 0;
				enemiesKilled = 0;
				missionSuccess = true;
				StartCoroutine(missionComplete());
			}
		}
		else if(missionType == 5){
			if(missionObjective >= 8){
				
				missionObjective = 0;
				enemiesKilled = 0;
				missionSuccess = true;
				StartCoroutine(missionComplete());
			}
			
		} else if(missionType == 6){
			
			if(missionObjective >= 10){
				missionObjective = 0;
				enemiesKilled = 0;
				missionSuccess = true;
				StartCoroutine(missionComplete());
			}
		}
	}
	
	// MISSION COMPLETE
	public virtual IEnumerator missionComplete(){
		// Every non-turret cell among 0–11 takes a 999-damage hit. This happens twice, 0.5s apart,
		// and coinSounds is false for the first pass and true for the second.
		UIScript.copsGameOver = false;
		UIScript.shopGameOver = false;
		
		coinSounds = false;
		for(int i = 0; i < 12; i++){
			if(boardState [i].cellState == GameCellStates.TURRET){
			} else {
			StartCoroutine(enemyHit (i, 999));
			}
		}
		GetComponent<AudioSource>().PlayOneShot(coinSFX, .3f);
		showHealth = false;
		canMove = false;
		// Each character returns to its maximum HP.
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
		cowboyCopHP = cowboyCopMaxHP;
		whiteCopHP = whiteCopMaxHP;

		// Lowers adCounter by one but never below zero.
		if(UIScript.adCounter >=1)
			UIScript.adCounter = UIScript.adCounter - 1;

		yield return new WaitForSeconds (.5f);
		missionJingleSong = true;
		if(audioOn)
			GetComponent<AudioSource>().PlayOneShot(missionSuccessJingle, .6f);
		for(int i = 0; i < 12; i++){
			if(boardState [i].cellState == GameCellStates.TURRET){
			} else {
			StartCoroutine(enemyHit (i, 999));
			}
		}
		
		coinSounds = true;
		// Pays missionReward, or twice that when the coin doubler is owned.
		totalGold = totalGold + missionReward;
		if(UIScript.coinDoublerOwned)
			totalGold = totalGold + missionReward;
		// Advancing past 39 or 59 writes higher enemy bonuses to PlayerPrefs. The bonus fields
		// themselves are not changed here.
		currentMission++;
		if(currentMission == 40){
			PlayerPrefs.SetInt ("EnemyBonusDamage", enemyBonusDamage + 2);
			PlayerPrefs.SetFloat ("EnemyBonusHealth", enemyBonusHealth + 3);
		}
		if(currentMission == 60){
			PlayerPrefs.SetInt ("EnemyBonusDamage", enemyBonusDamage + 1);
			PlayerPrefs.SetFloat ("EnemyBonusHealth", enemyBonusHealth + 2);
		}
		// Past mission 80 the count wraps back to 41 and missionDisplay goes up, so later loops
		// replay missions 41–80. Finishing 80 with display 0 leaves currentMission 41 and display
		// 1.
		if(currentMission == 81){
			currentMission = 41;
			PlayerPrefs.SetInt ("EnemyBonusDamage", enemyBonusDamage + 2);
			PlayerPrefs.SetFloat ("EnemyBonusHealth", enemyBonusHealth + 3);
			missionDisplay++;
			PlayerPrefs.SetInt ("MissionDisplay", missionDisplay);
		}
		PlayerPrefs.SetInt ("CurrentMission", currentMission);
		// Reports the mission just finished as a combined number. In the example above that is 41
		// − 1 + 40 = 80.
		ReportScore (currentMission - 1 + (missionDisplay * 40), "YOUR_LEADERBOARD_ID");
		// These three achievements test the raw currentMission, so they can fire only in the first
		// pass. The ones below test the combined number, so each fires once.
		if(currentMission == 11){
			Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_1", 100.0f, (bool result) => {
			});
		}
		if(currentMission == 21){
			Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_2", 100.0f, (bool result) => {
			});
		}
		if(currentMission == 31){
			Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_3", 100.0f, (bool result) => {
			});
		}
		if(currentMission + (missionDisplay*40) == 41){
			Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_4", 100.0f, (bool result) => {
			});
		}
		if(currentMission + (missionDisplay*40) == 51){
			Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_5", 100.0f, (bool result) => {
			});
		}
		if(currentMission + (missionDisplay*40) == 76){
			Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_6", 100.0f, (bool result) => {
			});
		}
		if(currentMission + (missionDisplay*40) == 101){
			Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_7", 100.0f, (bool result) => {
			});
		}
		if(currentMission + (missionDisplay*40) == 126){
			Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_8", 100.0f, (bool result) => {
			});
		}
		if(currentMission + (missionDisplay*40) == 151){
			Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_9", 100.0f, (bool result) => {
			});
		}
		if(currentMission + (missionDisplay*40) == 201){
			Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_10", 100.0f, (bool result) => {
			});
		}
		// Shows the completion text for two seconds before resetVars resets the board.
		missionCompleteText = true;
		yield return new WaitForSeconds(2);
		resetVars();
		yield return new WaitForSeconds(1);
		// After another second, the success music replaces the current clip and loops at 0.4
		// volume when music is on.
		if(musicOn){
			GetComponent<AudioSource>().clip = missionSuccessLoop;
			GetComponent<AudioSource>().volume = .4f;
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().Play();
		}
	}
	
	/// <summary>
	/// Repeats the same looped success-music setup that ends missionComplete, and also runs only
	/// when music is on.
	/// </summary>
	public virtual void rewardJingleAgain(){
		if(musicOn){
			GetComponent<AudioSource>().clip = missionSuccessLoop;
			GetComponent<AudioSource>().volume = .4f;
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().Play();
		}
	}

}
