using UnityEngine;
using System;
using System.Collections;

public partial class GameBoard : MonoBehaviour {

	//methods


	public virtual IEnumerator Spawn() {
		bool T = true;

		if (UIScript.tutorial == T)
			yield break;

		if (missionSuccess == T)
			yield break;



		// The opening spawn is three enemies per zone, in cells 6, 4 and 8. A spawn effect plays
		// and there is a 0.15 s wait before each enemy is placed. No further enemy is added on
		// turn 0.
		if (turns == 0 && zoneControl == 0) {
			spawnImpact (6);
			yield return new WaitForSeconds (0.15f);
			SetCellState(6, GameCellStates.BANDIT);
			SetCellPositionWithIndex(boardState[6],6);
			spawnImpact (4);
			yield return new WaitForSeconds (0.15f);
			SetCellState(4, GameCellStates.TURTLE);
			SetCellPositionWithIndex(boardState[4],4);
			spawnImpact (8);
			yield return new WaitForSeconds (0.15f);
			SetCellState(8, GameCellStates.BANDITMOLLY);
			SetCellPositionWithIndex(boardState[8],8);
		}

		if (turns == 0 && zoneControl == 1) {
			spawnImpact (6);
			yield return new WaitForSeconds (0.15f);
			SetCellState(6, GameCellStates.SNAKE);
			SetCellPositionWithIndex(boardState[6],6);
			spawnImpact (4);
			yield return new WaitForSeconds (0.15f);
			SetCellState(4, GameCellStates.RAT);
			SetCellPositionWithIndex(boardState[4],4);
			spawnImpact (8);
			yield return new WaitForSeconds (0.15f);
			SetCellState(8, GameCellStates.CROCODILE);
			SetCellPositionWithIndex(boardState[8],8);
		}

		if (turns == 0 && zoneControl == 2) {
			spawnImpact (6);
			yield return new WaitForSeconds (0.15f);
			SetCellState(6, GameCellStates.TREE);
			SetCellPositionWithIndex(boardState[6],6);
			spawnImpact (4);
			yield return new WaitForSeconds (0.15f);
			SetCellState(4, GameCellStates.BIRD);
			SetCellPositionWithIndex(boardState[4],4);
			spawnImpact (8);
			yield return new WaitForSeconds (0.15f);
			SetCellState(8, GameCellStates.FROG);
			SetCellPositionWithIndex(boardState[8],8);
		}

		if (turns == 0 && zoneControl == 3) {
			spawnImpact (6);
			yield return new WaitForSeconds (0.15f);
			SetCellState(6, GameCellStates.BAT);
			SetCellPositionWithIndex(boardState[6],6);
			spawnImpact (4);
			yield return new WaitForSeconds (0.15f);
			SetCellState(4, GameCellStates.DOG);
			SetCellPositionWithIndex(boardState[4],4);
			spawnImpact (8);
			yield return new WaitForSeconds (0.15f);
			SetCellState(8, GameCellStates.BOMB);
			SetCellPositionWithIndex(boardState[8],8);
		}
		if (turns == 0 && zoneControl == 4) {
			spawnImpact (6);
			yield return new WaitForSeconds (0.15f);
			SetCellState(6, GameCellStates.GOLEM);
			SetCellPositionWithIndex(boardState[6],6);
			spawnImpact (4);
			yield return new WaitForSeconds (0.15f);
			SetCellState(4, GameCellStates.MISSILE);
			SetCellPositionWithIndex(boardState[4],4);
			spawnImpact (8);
			yield return new WaitForSeconds (0.15f);
			SetCellState(8, GameCellStates.BEE);
			SetCellPositionWithIndex(boardState[8],8);
		}

		//stopping new enemies from spawning
		if (enemiesKilled < 1)
			yield break;
		if (turns == 0)
			yield break;

		//how many empty tiles in  board
		int emptyBoard = 0;
		int lane1 = 0;
		int lane2 = 0;
		int lane3 = 0;

		//what types of enemies are present
		int enemies = 0;
		int bandits = 0;
		int banditmollys = 0;
		int turtles = 0;
		int bats = 0;
		int bombs = 0;
		int crocodiles = 0;
		int dogs = 0;
		int snakes = 0;
		int rats = 0;
		int frogs = 0;
		int trees = 0;
		int birds = 0;
		int bees = 0;
		int golems = 0;
		int missiles = 0;
		int hostages = 0;

		//grabbing updated array so its always current
		for (int i = 0; i < 12; ++i) {
			// The board is refreshed before counting so the counts below match the current cell
			// states.
			GetCellState (i);
			//first we need to know if there are even any empty cells for a new enemy to spwan in
			if (boardState [i].cellState == GameCellStates.EMPTY) {
				emptyBoard++;
				//matching empty cells to lanes
				if (i == 0 || i == 3 || i == 6 || i == 9)
					lane1++;
				if (i == 1 || i == 4 || i == 7 || i == 10)
					lane2++;
				if (i == 2 || i == 5 || i == 8 || i == 11)
					lane3++;	

			}

			//checking what types of enemies are present
			if (boardState [i].cellState == GameCellStates.BANDIT) {
				bandits++;
				enemies++;
			}
			if (boardState [i].cellState == GameCellStates.BANDITMOLLY) {
				banditmollys++;
				enemies++;
			}
			if (boardState [i].cellState == GameCellStates.TURTLE) {
				turtles++;
				enemies++;
			}
			if (boardState [i].cellState == GameCellStates.BAT) {
				bats++;
				enemies++;
			}
			if (boardState [i].cellState == GameCellStates.BOMB) {
				bombs++;
				enemies++;
			}
			if (boardState [i].cellState == GameCellStates.CROCODILE) {
				crocodiles++;
				enemies++;
			}
			if (boardState [i].cellState == GameCellStates.DOG) {
				dogs++;
				enemies++;
			}
			if (boardState[i].cellState == GameCellStates.SNAKE) {
				snakes++;
				enemies++;
			}
			if (boardState [i].cellState == GameCellStates.RAT) {
				rats++;
				enemies++;
			}
			if (boardState [i].cellState == GameCellStates.TREE) {
				trees++;
				enemies++;
			}
			if (boardState [i].cellState == GameCellStates.BIRD) {
				birds++;
				enemies++;
			}
			if (boardState [i].cellState == GameCellStates.FROG) {
				frogs++;
				enemies++;
			}
			if (boardState [i].cellState == GameCellStates.BEE) {
				bees++;
				enemies++;
			}
			if (boardState [i].cellState == GameCellStates.GOLEM) {
				golems++;
				enemies++;
			}
			if (boardState [i].cellState == GameCellStates.MISSILE) {
				missiles++;
				enemies++;
			}
			if (boardState [i].cellState == GameCellStates.HOSTAGE || boardState [i].cellState == GameCellStates.HOSTAGE2) {
				hostages++;
				enemies++;
			}

		}

		// totalEnemies caps the enemy count. Hostages count toward it too.
		if (enemies >= totalEnemies)
			yield break;
		
		//determing what the new enemy is
		int enemyType = 0;

		// Zone 0 draws from types 0 to 2. In mission 5 the range widens to 0 to 3, and a 3 becomes
		// hostage type 15. A type with none on the board is forced first. In this zone, the
		// hostage check sits between the molly and turtle checks.
		if (zoneControl == 0) {
				if (bandits >= 1 && banditmollys >= 1 && turtles >= 1) {
					if(missionType != 5)
						enemyType = UnityEngine.Random.Range (0, 3);
					else if(missionType == 5){
						enemyType = UnityEngine.Random.Range (0, 4);
						if(enemyType == 3)
							enemyType = 15;
					}
				}
				else if (bandits == 0 && banditmollys == 0 && turtles == 0){
					if(missionType != 5)
						enemyType = UnityEngine.Random.Range (0, 3);			
					else if(missionType == 5){
						enemyType = UnityEngine.Random.Range (0, 4);			
						if(enemyType == 3)
							enemyType = 15;
					}
				}
				else if (bandits == 0)
					enemyType = 0;
				else if (banditmollys == 0)
					enemyType = 1;
				else if (missionType == 5 && hostages == 0)
					enemyType = 15;
				else if (turtles == 0)
					enemyType = 2;
				else {
					if(missionType != 5)
						enemyType = UnityEngine.Random.Range (0, 3);
					else if(missionType == 5){
						enemyType = UnityEngine.Random.Range (0, 4);
						if(enemyType == 3)
							enemyType = 15;
					}
				}
		}
		if (zoneControl == 1) {
				if (rats >= 1 && crocodiles >= 1 && snakes >= 1) {
					if(missionType != 5)
						enemyType = UnityEngine.Random.Range (3, 6);
					else if(missionType == 5){
						enemyType = UnityEngine.Random.Range (3, 7);
						if(enemyType == 6)
							enemyType = 15;
					}
				}
				else if (rats == 0 && crocodiles == 0 && snakes == 0){
					if(missionType != 5)
						enemyType = UnityEngine.Random.Range (3, 6);
					else if(missionType == 5){
						enemyType = UnityEngine.Random.Range (3, 7);
						if(enemyType == 6)
							enemyType = 15;
					}
				}
				else if (missionType == 5 && hostages == 0)
					enemyType = 15;
				else if (rats == 0)
					enemyType = 3;
				else if (crocodiles == 0)
					enemyType = 4;
				else if (missionType == 5 && hostages == 0)
					enemyType = 15;
				else if (snakes == 0)
					enemyType = 5;
				else {
					if(missionType != 5)
						enemyType = UnityEngine.Random.Range (3, 6);
					else if(missionType == 5){
						enemyType = UnityEngine.Random.Range (3, 7);
						// In mission 5, Range(3, 7) tops out at 6, so a 6 is kept as is and never
						// becomes 15 here.
						if(enemyType == 7)
							enemyType = 15;
					}
				}
		}
		if (zoneControl == 2) {
			// In mission 4, three or more birds limits new spawns to frog or tree, types 9 and 10.
			if(missionType == 4 && birds >= 3)
				enemyType = UnityEngine.Random.Range (9, 11);
			else if (frogs >= 1 && trees >= 1 && birds >= 1) {
					if(missionType != 5)
						enemyType = UnityEngine.Random.Range (9, 12);
					else if(missionType == 5){
						enemyType = UnityEngine.Random.Range (9, 13);
						if(enemyType == 12)
							enemyType = 15;
					}
				}
				else if (frogs == 0 && trees == 0 && birds == 0){
					if(missionType != 5)
						enemyType = UnityEngine.Random.Range (9, 12);
					else if(missionType == 5){
						enemyType = UnityEngine.Random.Range (9, 13);
						if(enemyType == 12)
							enemyType = 15;
					}
				}
			else if (missionType == 5 && hostages == 0)
				enemyType = 15;
				else if (frogs == 0)
					enemyType = 9;
				else if (trees == 0)
					enemyType = 10;
			else if (missionType == 5 && hostages == 0)
				enemyType = 15;
				else if (birds == 0)
					enemyType = 11;
				else {
					if(missionType != 5)
						enemyType = UnityEngine.Random.Range (9, 12);
					else if(missionType == 5){
						enemyType = UnityEngine.Random.Range (9, 13);
						if(enemyType == 12)
							enemyType = 15;
					}
				}
		}
			if (zoneControl == 3) {
			// In mission 4, three or more bats limits new spawns to dog or bomb, types 7 and 8.
			if(missionType == 4 && bats >= 3)
				enemyType = UnityEngine.Random.Range (7, 9);
			else if (bats >= 1 && dogs >= 1 && bombs >= 1) {
				if(missionType != 5)
						enemyType = UnityEngine.Random.Range (6, 9);
					else if(missionType == 5){
						enemyType = UnityEngine.Random.Range (6, 10);
						if(enemyType == 9)
							enemyType = 15;
					}
				}
				else if (bats == 0 && dogs == 0 && bombs == 0){
					if(missionType != 5)
						enemyType = UnityEngine.Random.Range (6, 9);
					else if(missionType == 5){
						enemyType = UnityEngine.Random.Range (6, 10);
						if(enemyType == 9)
							enemyType = 15;
					}
				}
			else if (missionType == 5 && hostages == 0)
				enemyType = 15;
				else if (bats == 0)
					enemyType = 6;
				else if (dogs == 0)
					enemyType = 7;
			else if (missionType == 5 && hostages == 0)
				enemyType = 15;
				else if (bombs == 0)
					enemyType = 8;
				else {
					if(missionType != 5)
						enemyType = UnityEngine.Random.Range (6, 9);
					else if(missionType == 5){
						enemyType = UnityEngine.Random.Range (6, 10);
						if(enemyType == 9)
							enemyType = 15;
					}
				}
		}
		if (zoneControl == 4) {
			// This is a plain if, not else-if, so the missile branch below runs whether or not
			// this one did. When missiles number fewer than three, its else chain can overwrite
			// this pick.
			if(missionType == 4 && bees >= 3)
				enemyType = UnityEngine.Random.Range (13, 15);
			if(missionType == 4 && missiles >= 3)
				enemyType = UnityEngine.Random.Range (12, 14);
				else if (bees >= 1 && golems >= 1 && missiles >= 1) {
				if(missionType != 5)
					enemyType = UnityEngine.Random.Range (12, 15);
				else if(missionType == 5)
					enemyType = UnityEngine.Random.Range (12, 16);
				}
				else if (bees == 0 && golems == 0 && missiles == 0){
				if(missionType != 5)
					enemyType = UnityEngine.Random.Range (12, 15);
				else if(missionType == 5)
					enemyType = UnityEngine.Random.Range (12, 16);
				}
			else if (missionType == 5 && hostages == 0)
				enemyType = 15;
				else if (bees == 0)
					enemyType = 12;
				else if (golems == 0)
					enemyType = 13;
			else if (missionType == 5 && hostages == 0)
				enemyType = 15;
				else if (missiles == 0)
					enemyType = 14;
				else {
				if(missionType != 5)
					enemyType = UnityEngine.Random.Range (12, 15);
				else if(missionType == 5)
					enemyType = UnityEngine.Random.Range (12, 16);
				}
		}

		//generic with its just a new enemy region
		int enemyLocation = 0;
		int lanePlacement = 0;

		// A lane with all four cells empty gets priority. With one such lane, the new enemy goes
		// in that lane's rows 0 to 2. With two, it goes anywhere in rows 0 to 2 except the third
		// lane. Row 3 (cells 9 to 11) is never a spawn cell.
		if (lane1 == 4) {
			// Lanes 2 and 3 are not both fully empty here, so the three-lanes-empty case drops
			// through. enemyLocation then stays 0, which is a lane 1 cell, and that cell is empty.
			if(lane2 <= 3 && lane3 <= 3){
			lanePlacement = UnityEngine.Random.Range (0, 3);
			if (lanePlacement == 0)
				enemyLocation = 0;
				if (lanePlacement == 1)
					enemyLocation = 3;
				if (lanePlacement == 2)
					enemyLocation = 6;
			}
			else if(lane2 == 4 && lane3 <= 3){
				// Range(0, 9) has an exclusive upper bound, so this gives cells 0 to 8: the top
				// three rows only.
				lanePlacement = UnityEngine.Random.Range (0, 9);
				enemyLocation = lanePlacement;
				// Reroll until the pick is outside lane 3. Cells 0 to 8 minus {2,5,8} leaves six
				// cells, all in the two fully empty lanes.
				while(enemyLocation == 2 || enemyLocation == 5 || enemyLocation == 8){
				lanePlacement = UnityEngine.Random.Range (0, 9);
				enemyLocation = lanePlacement;
				}
			}
			else if(lane2 <= 3 && lane3 == 4){
				lanePlacement = UnityEngine.Random.Range (0, 9);
				enemyLocation = lanePlacement;
				while(enemyLocation == 1 || enemyLocation == 4 || enemyLocation == 7){
					lanePlacement = UnityEngine.Random.Range (0, 9);
					enemyLocation = lanePlacement;
				}
			}
		}
		else if (lane2 == 4) {
			if(lane3 <= 3){
			lanePlacement = UnityEngine.Random.Range (0, 3);
			if (lanePlacement == 0)
				enemyLocation = 1;
				if (lanePlacement == 1)
					enemyLocation = 4;
				if (lanePlacement == 2)
					enemyLocation = 7;
			}
			else if(lane3 == 4){
				lanePlacement = UnityEngine.Random.Range (0, 9);
				enemyLocation = lanePlacement;
				while(enemyLocation == 0 || enemyLocation == 3 || enemyLocation == 6){
					lanePlacement = UnityEngine.Random.Range (0, 9);
					enemyLocation = lanePlacement;
				}
			}
		}
		else if(lane3 == 4){
			lanePlacement = UnityEngine.Random.Range (0, 3);
			if (lanePlacement == 0)
				enemyLocation = 2;
				if (lanePlacement == 1)
					enemyLocation = 5;
				if (lanePlacement == 2)
					enemyLocation = 8;
		}
		else{
			enemyLocation = UnityEngine.Random.Range (0, 9);
			// Runs only when no lane is fully empty, and only rows 0 to 8 are tried. If none of
			// cells 0 to 8 is empty, this loop never ends, even with empty cells in row 3.
			while (boardState [enemyLocation].cellState != GameCellStates.EMPTY)
					enemyLocation = UnityEngine.Random.Range (0, 9);
		}

		//determine the new cellstate enemy
		//we have to check for mission success again before spawning any more enemies
		if (missionSuccess == T)
			yield break;

		if (enemyType == 0) {
			spawnImpact (enemyLocation);
			yield return new WaitForSeconds (0.15f);
			SetCellState (enemyLocation, GameCellStates.BANDIT);
			SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
			// Each spawned enemy, hostages included, increases currentEnemies.
			currentEnemies++;
		}
		if (enemyType == 1) {
			spawnImpact (enemyLocation);
			yield return new WaitForSeconds (0.15f);
			SetCellState (enemyLocation, GameCellStates.BANDITMOLLY);
			SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if (enemyType == 2) {
			spawnImpact (enemyLocation);
			yield return new WaitForSeconds (0.15f);
			SetCellState (enemyLocation, GameCellStates.TURTLE);
			SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
			currentEnemies++;
		}

		if (enemyType == 3) {
			spawnImpact (enemyLocation);
			yield return new WaitForSeconds (0.15f);
			SetCellState (enemyLocation, GameCellStates.RAT);
			SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if (enemyType == 4) {
			spawnImpact (enemyLocation);
			yield return new WaitForSeconds (0.15f);
			SetCellState (enemyLocation, GameCellStates.CROCODILE);
			SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if (enemyType == 5) {
			spawnImpact (enemyLocation);
			yield return new WaitForSeconds (0.15f);
			SetCellState (enemyLocation, GameCellStates.SNAKE);
			SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
			currentEnemies++;
		}

		if (enemyType == 6) {
			spawnImpact (enemyLocation);
			yield return new WaitForSeconds (0.15f);
			SetCellState (enemyLocation, GameCellStates.BAT);
			SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if (enemyType == 7) {
			spawnImpact (enemyLocation);
			yield return new WaitForSeconds (0.15f);
			SetCellState (enemyLocation, GameCellStates.DOG);
			SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if (enemyType == 8) {
			spawnImpact (enemyLocation);
			yield return new WaitForSeconds (0.15f);
			SetCellState (enemyLocation, GameCellStates.BOMB);
			SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
			currentEnemies++;
		}

		if (enemyType == 9) {
			spawnImpact (enemyLocation);
			yield return new WaitForSeconds (0.15f);
			SetCellState (enemyLocation, GameCellStates.FROG);
			SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if (enemyType == 10) {
			spawnImpact (enemyLocation);
			yield return new WaitForSeconds (0.15f);
			SetCellState (enemyLocation, GameCellStates.TREE);
			SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if (enemyType == 11) {
			spawnImpact (enemyLocation);
			yield return new WaitForSeconds (0.15f);
			SetCellState (enemyLocation, GameCellStates.BIRD);
			SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if (enemyType == 12) {
			spawnImpact (enemyLocation);
			yield return new WaitForSeconds (0.15f);
			SetCellState (enemyLocation, GameCellStates.BEE);
			SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if (enemyType == 13) {
			spawnImpact (enemyLocation);
			yield return new WaitForSeconds (0.15f);
			SetCellState (enemyLocation, GameCellStates.GOLEM);
			SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if (enemyType == 14) {
			spawnImpact (enemyLocation);
			yield return new WaitForSeconds (0.15f);
			SetCellState (enemyLocation, GameCellStates.MISSILE);
			SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
			currentEnemies++;
		}

		if (enemyType == 15) {
			spawnImpact (enemyLocation);
			yield return new WaitForSeconds (0.15f);
			// Either hostage look is picked with equal chance.
			int citizenType = UnityEngine.Random.Range (0, 2);
			if(citizenType == 0)
				SetCellState (enemyLocation, GameCellStates.HOSTAGE);
			else if(citizenType == 1)
				SetCellState (enemyLocation, GameCellStates.HOSTAGE2);
			SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
			currentEnemies++;
		}

		    
	}


	public virtual void spawnImpact( int cellIndex) {
		bool T = true;

		if (audioOn == T)
			GetComponent<AudioSource>().PlayOneShot(enemyAppearsSFX, 0.4f);

		// The spawn effects cover only cells 0 to 8. Cells 9 to 11 get only the sound.
		if (cellIndex == 0) {
			// Each cell gets three dust puffs and an entrance effect at fixed screen positions in
			// that cell's column and row.
			Instantiate(dust, new Vector2((float) -175 , (float) 240), Quaternion.identity);
			Instantiate(dust, new Vector2((float) -130 , (float) 210), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2((float) -130 , (float) 270), Quaternion.identity);
			Instantiate(dust, new Vector2((float) -84 , (float) 235), Quaternion.identity);
		}
		if (cellIndex == 3) {
			Instantiate(dust, new Vector2((float) -175 , (float) 162), Quaternion.identity);
			Instantiate(dust, new Vector2((float) -130 , (float) 135), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2((float) -130 , (float) 175), Quaternion.identity);
			Instantiate(dust, new Vector2((float) -84 , (float) 160), Quaternion.identity);
		}
		if (cellIndex == 6) {
			Instantiate(dust, new Vector2((float) -175 , (float) 75), Quaternion.identity);
			Instantiate(dust, new Vector2((float) -130 , (float) 46), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2((float) -130 , (float) 80), Quaternion.identity);
			Instantiate(dust, new Vector2((float) -84 , (float) 72), Quaternion.identity);
		}
		//lane 2
		if (cellIndex == 1) {
			Instantiate(dust, new Vector2((float) -45 , (float) 240), Quaternion.identity);
			Instantiate(dust, new Vector2((float) 0 , (float) 210), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2((float) 0 , (float) 270), Quaternion.identity);
			Instantiate(dust, new Vector2((float) 45 , (float) 235), Quaternion.identity);
		}
		if (cellIndex == 4) {
			Instantiate(dust, new Vector2((float) -45 , (float) 162), Quaternion.identity);
			Instantiate(dust, new Vector2((float) 0 , (float) 135), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2((float) 0 , (float) 175), Quaternion.identity);
			Instantiate(dust, new Vector2((float) 45 , (float) 160), Quaternion.identity);
		}
		if (cellIndex == 7) {
			Instantiate(dust, new Vector2((float) -45 , (float) 75), Quaternion.identity);
			Instantiate(dust, new Vector2((float) 0 , (float) 46), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2((float) 0 , (float) 80), Quaternion.identity);
			Instantiate(dust, new Vector2((float) 45 , (float) 72), Quaternion.identity);
		}
		//lane 3
		if (cellIndex == 2) {
			Instantiate(dust, new Vector2((float) 90 , (float) 240), Quaternion.identity);
			Instantiate(dust, new Vector2((float) 134 , (float) 210), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2((float) 134 , (float) 270), Quaternion.identity);
			Instantiate(dust, new Vector2((float) 180 , (float) 235), Quaternion.identity);
		}
		if (cellIndex == 5) {
			Instantiate(dust, new Vector2((float) 90 , (float) 162), Quaternion.identity);
			Instantiate(dust, new Vector2((float) 133 , (float) 135), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2((float) 133 , (float) 175), Quaternion.identity);
			Instantiate(dust, new Vector2((float) 180 , (float) 160), Quaternion.identity);
		}
		if (cellIndex == 8) {
			Instantiate(dust, new Vector2((float) 90 , (float) 75), Quaternion.identity);
			Instantiate(dust, new Vector2((float) 134 , (float) 46), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2((float) 134 , (float) 80), Quaternion.identity);
			Instantiate(dust, new Vector2((float) 180 , (float) 72), Quaternion.identity);
		}

	}



	public virtual IEnumerator spawnTarget() {

		//can only spawn target if there isn't already one on board
		for (int i = 0; i < 9; i++) {
			if (boardState [i].cellState == GameCellStates.TARGET)
				yield break;
		}

		int enemyLocation = UnityEngine.Random.Range (0, 9);
		// Loops forever if cells 0 to 8 have no empty cell.
		while (boardState [enemyLocation].cellState != GameCellStates.EMPTY)
			enemyLocation = UnityEngine.Random.Range (0, 9);
		spawnImpact (enemyLocation);
		yield return new WaitForSeconds (0.15f);
		SetCellState (enemyLocation, GameCellStates.TARGET);
		SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);

	}

	/// <summary>
	/// Places the target at the given cell with no check for a target already on the board and no
	/// check that the cell is empty.
	/// </summary>
	public virtual IEnumerator spawnTarget2(int enemyLocation) {
		spawnImpact (enemyLocation);
		yield return new WaitForSeconds (0.15f);
		SetCellState (enemyLocation, GameCellStates.TARGET);
		SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
	}


	public virtual void enemyMove() {
		//finding. ememy and moving them
		//remember row 3 doesn't move
		for (int x = 8; x > -1; --x) {
			//need a bunch of bools so we can determined what is enemy, etc
			//boolean time!
			bool type1 = boardState [x].cellState == GameCellStates.TURTLE
			             || boardState [x].cellState == GameCellStates.CROCODILE
			             || boardState [x].cellState == GameCellStates.DOG
			             || boardState [x].cellState == GameCellStates.TREE
			             || boardState [x].cellState == GameCellStates.HOSTAGE
			             || boardState [x].cellState == GameCellStates.HOSTAGE2
			             || boardState [x].cellState == GameCellStates.GOLEM;
			// The target is read now, but actualMove writes its cells 0.2 s later. Within this
			// pass, a cell vacated by a lower enemy still reads as occupied, so each lane advances
			// at most one enemy per call.
			bool type1EmptyMove = boardState [x + 3].cellState == GameCellStates.EMPTY;

			//logic time
			if (type1 && type1EmptyMove)
				StartCoroutine (actualMove (x));
		}

		//frog move now separate code

		for (int x = 5; x > -1; --x) {
		
			//need a bunch of bools so we can determined what is enemy, etc
			//boolean time!
			bool type2 = boardState [x].cellState == GameCellStates.FROG;
			bool leapType = boardState [x + 3].cellState == GameCellStates.EMPTY;
		
			//logic time
			if (type2 && leapType)
				StartCoroutine (actualMove (x));
		}
	}

	public virtual IEnumerator actualMove(int cellIndex) {
		GameCell enemy = boardState [cellIndex];
		GameCell enemyHP = (GameCell)enemy.GetComponent (typeof(GameCell));
		// Health is saved before the move so it can be restored on the new cell after the state
		// swap.
		float HPholder = enemyHP.health;
		enemyHP.Lerp ();
		GameCellStates enemyType = enemyHP.cellState;

		Instantiate(dust2, new Vector2((float) enemyHP.posX + 0 , (float) enemyHP.posY + 20), Quaternion.identity);
		Instantiate(dust2, new Vector2((float) enemyHP.posX + 30 , (float) enemyHP.posY - 10), Quaternion.identity);
		Instantiate(dust2, new Vector2((float) enemyHP.posX - 30 , (float) enemyHP.posY - 40), Quaternion.identity);

		// After the dust and Lerp have shown, the source is cleared before the destination is set.
		// Health is carried over by hand because SetCellState rewrites the destination cell.
		yield return new WaitForSeconds (0.2f);
		SetCellState (cellIndex, GameCellStates.EMPTY);
		SetCellPositionWithIndex (boardState [cellIndex], cellIndex);
		SetCellState (cellIndex + 3, enemyType);
		SetCellPositionWithIndex (boardState [cellIndex + 3], cellIndex + 3);
		yield return new WaitForSeconds (0.1f);
		GameCell enemy2 = boardState [cellIndex + 3];
		GameCell enemyHP2 = (GameCell)enemy2.GetComponent (typeof(GameCell));
		enemyHP2.health = HPholder;

		//it is anim time :D
		if ((boardState[cellIndex+3].cellState == GameCellStates.HOSTAGE2) && (cellIndex + 3) >= 9 || (boardState[cellIndex+3].cellState == GameCellStates.HOSTAGE) && (cellIndex + 3) >= 9) {
			MushroomAnims enemyAnim = (MushroomAnims)enemy2.GetComponentInChildren(typeof(MushroomAnims));
			enemyAnim.mushCheer = true;
		}

	}

	public virtual void enemyMoved() {
		// Only row 3 clears justMoved. Empty and turret cells are skipped.
		for (int x = 9; x < 12; ++x) {
			if ((boardState [x].cellState == GameCellStates.EMPTY)
			    || (boardState [x].cellState == GameCellStates.TURRET))
				continue;
			GameCell enemy2 = boardState [x];
			enemy2.justMoved = false;
		}
	}



}
