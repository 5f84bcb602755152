/*
 * Fills the game board with enemies and targets through coroutines that run across frames.
 * SpawnManager sets the enemy cap totalEnemies from enemiesKilled and missionType. It then starts
 * one, three or five Spawn coroutines 0.15 seconds apart, may set canMove, and in mission type 6
 * may also start spawnTarget. Spawn lays out three fixed enemies for the current zoneControl on
 * turn 0. On later turns it adds at most one enemy, preferring a kind the zone is missing, on an
 * empty cell from 0 to 8. Each placement calls spawnImpact on the cell, waits 0.15 seconds, then
 * sets the cell's state and position.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class GameBoard : MonoBehaviour
{
	/// <summary>
	/// Does nothing when missionSuccess is true. Otherwise the cap is 3 until five kills, 5 from
	/// then on, and 6 in mission type 4 regardless of kills. It must be run with StartCoroutine,
	/// since its body only advances as Unity resumes the enumerator.
	/// </summary>
	public virtual IEnumerator SpawnManager () 
	{
		if(missionSuccess == true)
		{
			
		}
		else 
		{
			if(enemiesKilled <= 4)
			{
				totalEnemies = 3;
			}
			
			if(enemiesKilled >= 5)
			{
				totalEnemies = 5;
			}

			if(missionType == 4)
			{
				totalEnemies = 6;
			}
			
			int random = Random.Range(0, 2);	
			
			if(missionType == 4)
			{
				
			}
			else
			{
				// Starts three Spawn calls when at least three slots are free; for example, a cap
				// of 5 with currentEnemies 2 gives 5 - 2 = 3. Before the first kill only one Spawn
				// starts, and on turn 0 that single call lays out the opening three enemies.
				if(totalEnemies-currentEnemies >= 3 && enemiesKilled != 0)
				{
					StartCoroutine(Spawn());
					// Each Spawn after turn 0 adds at most one enemy, so adding three takes three
					// calls. The 0.15 second gap staggers their starts.
					yield return new WaitForSeconds(0.15f);
					
					StartCoroutine(Spawn());
					yield return new WaitForSeconds(0.15f);
					
					StartCoroutine(Spawn());
				}
				else
				{
					StartCoroutine(Spawn());
				}
				
				// Input reopens as soon as the spawns have been started, not when they finish,
				// because StartCoroutine lets each Spawn keep running on its own.
				if(playerDead == false)
				{
					if(UIScript.tutorial == false)
					{
						canMove = true;
					}
				}
			}
			
			if(missionType == 6)
			{
				// Mission type 6 adds a target on two calls out of three: Random.Range(0, 3)
				// yields 0, 1 or 2, and only 2 skips it.
				int random2 = Random.Range(0, 3);	
				
				if(random2 <= 1)
				{
					// Staggers the target after the last Spawn by the same 0.15 seconds used
					// between spawns.
					yield return new WaitForSeconds(0.15f);
					StartCoroutine(spawnTarget());
				}
				
			}
			if(missionType == 4)
			{
				// Mission type 4 allows a five-spawn wave when five slots are free; for example, a
				// cap of 6 with one enemy left gives 6 - 1 = 5. Otherwise it falls back to the
				// same three-or-one rule as the other missions.
				if(totalEnemies-currentEnemies >= 5 && enemiesKilled != 0)
				{
					StartCoroutine(Spawn());
					yield return new WaitForSeconds(0.15f);
					
					StartCoroutine(Spawn());
					yield return new WaitForSeconds(0.15f);
					
					StartCoroutine(Spawn());
					yield return new WaitForSeconds(0.15f);
					
					StartCoroutine(Spawn());
					yield return new WaitForSeconds(0.15f);
					
					StartCoroutine(Spawn());
				}
				
				else
				{
					
					if(totalEnemies-currentEnemies >= 3 && enemiesKilled != 0)
					{
						StartCoroutine(Spawn());
						yield return new WaitForSeconds(0.15f);
						
						StartCoroutine(Spawn());
						yield return new WaitForSeconds(0.15f);
						
						StartCoroutine(Spawn());
					}
					
					else
					{
						StartCoroutine(Spawn());
					}
				}
			}
			
				
			// Enables movement after the mission 4 branch, which does not reach the one above. Mission
			// 6 got it there, before its target wait; setting it again here would open input in the
			// middle of a turn the player already started.
			if(missionSuccess == false && missionType == 4)
			{
				if(playerDead == false)
				{
					if(UIScript.tutorial == false)
					{
						canMove = true;
					}
				}
				
				yield return null;
			}
		}
	}
	
	/// <summary>
	/// Works only while missionSuccess is false and the tutorial is off. The turn-0 layout and the
	/// later single-enemy path are separate checks, and the second one requires turns other than 0
	/// and at least one kill.
	/// </summary>
	public virtual IEnumerator Spawn () 
	{
		if(missionSuccess == false)
		{
			if(UIScript.tutorial == false)
			{
			if(turns == 0)
			{
				// The opening layout always uses cells 6, 4 and 8 with three fixed kinds per zone;
				// zone 0 gets a BANDIT, a TURTLE and a BANDITMOLLY. These placements leave
				// currentEnemies unchanged, unlike the placements made after turn 0.
				if(zoneControl == 0)
				{
					spawnImpact(6);
					// The cell state is written only after the 0.15 second wait that follows
					// spawnImpact, so the impact plays before the enemy appears on the cell.
					yield return new WaitForSeconds(0.15f);
					SetCellState(6, GameCellStates.BANDIT);
					SetCellPositionWithIndex(boardState[6], 6);
					
					spawnImpact(4);
					yield return new WaitForSeconds(0.15f);
					SetCellState(4, GameCellStates.TURTLE);
					SetCellPositionWithIndex(boardState[4], 4);
					
					spawnImpact(8);
					yield return new WaitForSeconds(0.15f);
					SetCellState(8, GameCellStates.BANDITMOLLY);
					SetCellPositionWithIndex(boardState[8], 8);
				}
				
				if(zoneControl == 1)
				{
					spawnImpact(6);
					yield return new WaitForSeconds(0.15f);
					SetCellState(6, GameCellStates.SNAKE);
					SetCellPositionWithIndex(boardState[6], 6);
					
					spawnImpact(4);
					yield return new WaitForSeconds(0.15f);
					SetCellState(4, GameCellStates.RAT);
					SetCellPositionWithIndex(boardState[4], 4);
					
					spawnImpact(8);
					yield return new WaitForSeconds(0.15f);
					SetCellState(8, GameCellStates.CROCODILE);
					SetCellPositionWithIndex(boardState[8], 8);
				}
				
				if(zoneControl == 2)
				{
					spawnImpact(6);
					yield return new WaitForSeconds(0.15f);
					SetCellState(6, GameCellStates.TREE);
					SetCellPositionWithIndex(boardState[6], 6);
					
					spawnImpact(4);
					yield return new WaitForSeconds(0.15f);
					SetCellState(4, GameCellStates.BIRD);
					SetCellPositionWithIndex(boardState[4], 4);
					
					spawnImpact(8);
					yield return new WaitForSeconds(0.15f);
					SetCellState(8, GameCellStates.FROG);
					SetCellPositionWithIndex(boardState[8], 8);
				}
				
				if(zoneControl == 3)
				{
					spawnImpact(6);
					yield return new WaitForSeconds(0.15f);
					SetCellState(6, GameCellStates.BAT);
					SetCellPositionWithIndex(boardState[6], 6);
					
					spawnImpact(4);
					yield return new WaitForSeconds(0.15f);
					SetCellState(4, GameCellStates.DOG);
					SetCellPositionWithIndex(boardState[4], 4);
					
					spawnImpact(8);
					yield return new WaitForSeconds(0.15f);
					SetCellState(8, GameCellStates.BOMB);
					SetCellPositionWithIndex(boardState[8], 8);
				}
				
				if(zoneControl == 4)
				{
					spawnImpact(6);
					yield return new WaitForSeconds(0.15f);
					SetCellState(6, GameCellStates.GOLEM);
					SetCellPositionWithIndex(boardState[6], 6);
					
					spawnImpact(4);
					yield return new WaitForSeconds(0.15f);
					SetCellState(4, GameCellStates.MISSILE);
					SetCellPositionWithIndex(boardState[4], 4);
					
					spawnImpact(8);
					yield return new WaitForSeconds(0.15f);
					SetCellState(8, GameCellStates.BEE);
					SetCellPositionWithIndex(boardState[8], 8);
				}
			}
			
			// After turn 0, new enemies arrive only once at least one enemy has been killed.
			if(enemiesKilled >= 1)
			{
				if(turns != 0)
				{
				int countEmpty = 0;
			
					int indexEmpty = 0;
					int indexEmpty2 = 0;
					int indexEmpty3 = 0;
					
					// These count empty cells in the groups whose index mod 3 is 0, 1 and 2. Each
					// group holds four of the twelve cells, so a count of 4 means that whole group
					// is empty.
					int indexEmptyZone = 0;
						int indexEmptyZone2 = 0;
						int indexEmptyZone3 = 0;
						int indexEmptyZone4 = 0;
						
					// One counter per enemy kind, so the choice below can see which of the zone's
					// three kinds is absent. HOSTAGE and HOSTAGE2 share indexHostage.
					int indexBandit = 0;
					int indexMolly = 0;
					int indexTurtle = 0;
					int indexSnake = 0;
					int indexRat = 0;
					int indexCroc = 0;
					int indexBat = 0;
					int indexDog = 0;
					int indexBomb = 0;
					int indexTree = 0;
					int indexBird= 0;					
					int indexFrog = 0;
					int indexBee = 0;
					int indexGolem = 0;
					
					int indexMissile = 0;
					
					int indexHostage = 0;
					
					int totalEnemiesOnBoard = 0;
			
					
					// Scans all 12 cells, although new enemies are only ever placed on cells 0 to
					// 8.
					for(int i = 0; i < 12; i++)
					{  
						GetCellState(i);
						
						if(boardState[i].cellState == GameCellStates.EMPTY)
						{
							countEmpty++;
							if(i == 0 || i == 3 || i == 6 || i == 9)
							{
								indexEmptyZone++;
							}
							if(i == 1 || i == 4 || i == 7 || i == 10)
							{
								indexEmptyZone2++;
							}
							if(i == 2 || i == 5 || i == 8 || i == 11)
							{
								indexEmptyZone3++;
							}
						}
						
						if(boardState[i].cellState == GameCellStates.BANDIT)
						{
							indexBandit++;
							totalEnemiesOnBoard++;
						}
						
						if(boardState[i].cellState == GameCellStates.BANDITMOLLY)
						{
							indexMolly++;
							totalEnemiesOnBoard++;
						}
						
						if(boardState[i].cellState == GameCellStates.TURTLE)
						{
							indexTurtle++;
							totalEnemiesOnBoard++;
						}
						
						if(boardState[i].cellState == GameCellStates.BAT)
						{
							indexBat++;
							totalEnemiesOnBoard++;
						}
						
						if(boardState[i].cellState == GameCellStates.BOMB)
						{
							indexBomb++;
							totalEnemiesOnBoard++;
						}
						
						if(boardState[i].cellState == GameCellStates.CROCODILE)
						{
							indexCroc++;
							totalEnemiesOnBoard++;
						}
						
						if(boardState[i].cellState == GameCellStates.DOG)
						{
							indexDog++;
							totalEnemiesOnBoard++;
						}
						
						if(boardState[i].cellState == GameCellStates.SNAKE)
						{
							indexSnake++;
							totalEnemiesOnBoard++;
						}
						
						if(boardState[i].cellState == GameCellStates.RAT)
						{
							indexRat++;
							totalEnemiesOnBoard++;
						}
						
						if(boardState[i].cellState == GameCellStates.TREE)
						{
							indexTree++;
							totalEnemiesOnBoard++;
						}
						
						if(boardState[i].cellState == GameCellStates.BIRD)
						{
							indexBird++;
							totalEnemiesOnBoard++;
						}
						
						if(boardState[i].cellState == GameCellStates.FROG)
						{
							indexFrog++;
							totalEnemiesOnBoard++;
						}
						
						if(boardState[i].cellState == GameCellStates.BEE)
						{
							indexBee++;
							totalEnemiesOnBoard++;
						}
						
						if(boardState[i].cellState == GameCellStates.GOLEM)
						{
							indexGolem++;
							totalEnemiesOnBoard++;
						}
						
						if(boardState[i].cellState == GameCellStates.MISSILE)
						{
							indexMissile++;
							totalEnemiesOnBoard++;
						}
						
						// Hostages count toward totalEnemiesOnBoard, so they take up room under
						// the totalEnemies cap.
						if(boardState[i].cellState == GameCellStates.HOSTAGE || boardState[i].cellState == GameCellStates.HOSTAGE2)
						{
							indexHostage++;
							totalEnemiesOnBoard++;
						}

					}
					
					// Adds an enemy only while the board holds fewer than totalEnemies. With a cap
					// of 5 and 5 counted, hostages included, this call places nothing.
					if(totalEnemiesOnBoard < totalEnemies)
					{	
						// indexEnemies selects the kind to place. 0 to 2 are zone 0's kinds, 3 to
						// 5 zone 1's, 9 to 11 zone 2's, 6 to 8 zone 3's, 12 to 14 zone 4's, and 15
						// is a hostage, as the placement block below maps them.
						int indexEnemies = 0;
						
						if(zoneControl == 0)
						{
							// When all three kinds are present, or all are absent, the kind is
							// random. Otherwise the first missing kind in the order BANDIT,
							// BANDITMOLLY, hostage (mission type 5 only), TURTLE is chosen, so a
							// missing kind is refilled first.
							if(indexBandit >= 1 && indexMolly >= 1 && indexTurtle >= 1)
							{
								if(missionType != 5)
								{
									// Random.Range with int arguments excludes its upper bound, so
									// this picks 0, 1 or 2.
									indexEnemies = Random.Range(0, 3);
								}
								else if(missionType == 5)
								{
									// Mission type 5 widens the range by one and turns the extra
									// value into 15, giving a hostage a one-in-four chance:
									// Range(0, 4) yields 0 to 3, and 3 becomes 15.
									indexEnemies = Random.Range(0, 4);
									if(indexEnemies == 3)
									{
										indexEnemies = 15;
									}
								}
							}
							
							else if(indexBandit == 0 && indexMolly == 0 && indexTurtle == 0)	
							{
								if(missionType != 5)
								{
									indexEnemies = Random.Range(0, 3);
								}
								else if(missionType == 5)
								{
									indexEnemies = Random.Range(0, 4);
									if(indexEnemies == 3)
									{
										indexEnemies = 15;
									}
								}
							}
							
							else if(indexBandit == 0)
							{
								indexEnemies = 0;
							}
							
							else if (indexMolly == 0)
							{
								indexEnemies = 1;
							}
							
							else if (missionType == 5 && indexHostage == 0)
							{
								indexEnemies = 15;
							}
							
							else if (indexTurtle == 0)
							{
								indexEnemies = 2;
							}
							
							else if(missionType != 5)
							{
									indexEnemies = Random.Range(0, 3);
							}
							
							else if(missionType == 5)
								{
									indexEnemies = Random.Range(0, 4);
									if(indexEnemies == 3)
									{
										indexEnemies = 15;
									}
								}
						}
						
						if(zoneControl == 1)
						{
							// Uses the same scheme as zone 0 with indices 3 to 5, except that a
							// missing hostage in mission type 5 is checked before any missing
							// enemy kind.
							if(indexRat >= 1 && indexCroc >= 1 && indexSnake >= 1)
							{
								if(missionType != 5)
								{
									indexEnemies = Random.Range(3, 6);
								}
								else if(missionType == 5)
								{
									indexEnemies = Random.Range(3, 7);
									if(indexEnemies == 6)
									{
										indexEnemies = 15;
									}
								}
							}
							
							else if(indexRat == 0 && indexCroc == 0 && indexSnake == 0)	
							{
								if(missionType != 5)
								{
									indexEnemies = Random.Range(3, 6);
								}
								else if(missionType == 5)
								{
									indexEnemies = Random.Range(3, 7);
									if(indexEnemies == 6)
									{
										indexEnemies = 15;
									}
								}
							}
							
							else if(missionType == 5 && indexHostage == 0)
							{
								indexEnemies = 15;
							}

							else if(indexRat == 0)
							{
								indexEnemies = 3;
							}
							
							else if (indexCroc == 0)
							{
								indexEnemies = 4;
							}
							
							else if (missionType == 5 && indexHostage == 0)
							{
								indexEnemies = 15;
							}
							
							else if (indexSnake == 0)
							{
								indexEnemies = 5;
							}
							
							else if(missionType != 5)
							{
									indexEnemies = Random.Range(3, 6);
							}
							
							else if(missionType == 5)
								{
									indexEnemies = Random.Range(3, 7);
									if(indexEnemies == 6)
									{
										indexEnemies = 15;
									}
								}
							}
						
						if(zoneControl == 2)
						{
							// In mission type 4, three or more BIRDs on the board limit the pick
							// to 9 or 10, FROG or TREE, so this branch adds no further BIRD.
							if(missionType == 4 && indexBird >= 3)
							{
								indexEnemies = Random.Range(9, 11);
							}
							
							else if(indexFrog >= 1 && indexTree >= 1 && indexBird >= 1)
							{
								if(missionType != 5)
								{
									indexEnemies = Random.Range(9, 12);
								}
								else if(missionType == 5)
								{
									indexEnemies = Random.Range(9, 13);
									if(indexEnemies == 12)
									{
										indexEnemies = 15;
									}
								}
							}
							
							else if(indexFrog == 0 && indexTree == 0 && indexBird == 0)	
							{
								if(missionType != 5)
								{
									indexEnemies = Random.Range(9, 12);
								}
								else if(missionType == 5)
								{
									indexEnemies = Random.Range(9, 13);
									if(indexEnemies == 12)
									{
										indexEnemies = 15;
									}
								}
							}
							
							else if(missionType == 5 && indexHostage == 0)
							{
								indexEnemies = 15;
							}

							else if(indexFrog == 0)
							{
								indexEnemies = 9;
							}
							
							else if (indexTree == 0)
							{
								indexEnemies = 10;
							}
							
							else if (missionType == 5 && indexHostage == 0)
							{
								indexEnemies = 15;
							}
							
							else if (indexBird == 0)
							{
								indexEnemies = 11;
							}
							
							else if(missionType != 5)
							{
									indexEnemies = Random.Range(9, 12);
							}
							
							else if(missionType == 5)
								{
									indexEnemies = Random.Range(9, 13);
									if(indexEnemies == 12)
									{
										indexEnemies = 15;
									}
								}
						}

						if(zoneControl == 3)
						{	
							// In mission type 4, three or more BATs limit the pick to 7 or 8, DOG
							// or BOMB. The normal range would start at 6, the BAT.
							if(missionType == 4 && indexBat >= 3)
							{
								indexEnemies = Random.Range(7, 9);
							}
							
							else if(indexBat >= 1 && indexDog >= 1 && indexBomb >= 1)
							{
								if(missionType != 5)
								{
									indexEnemies = Random.Range(6, 9);
								}
								else if(missionType == 5)
								{
									indexEnemies = Random.Range(6, 10);
									if(indexEnemies == 9)
									{
										indexEnemies = 15;
									}
								}
							}
							
							else if(indexBat == 0 && indexDog == 0 && indexBomb == 0)	
							{
								if(missionType != 5)
								{
									indexEnemies = Random.Range(6, 9);
								}
								else if(missionType == 5)
								{
									indexEnemies = Random.Range(6, 10);
									if(indexEnemies == 9)
									{
										indexEnemies = 15;
									}
								}
							}
							
							else if(missionType == 5 && indexHostage == 0)
							{
								indexEnemies = 15;
							}

							else if(indexBat == 0)
							{
								indexEnemies = 6;
							}
							
							else if (indexDog == 0)
							{
								indexEnemies = 7;
							}
							
							else if (missionType == 5 && indexHostage == 0)
							{
								indexEnemies = 15;
							}
							
							else if (indexBomb == 0)
							{
								indexEnemies = 8;
							}
							
							else if(missionType != 5)
							{
									indexEnemies = Random.Range(6, 9);
							}
							
							else if(missionType == 5)
								{
									indexEnemies = Random.Range(6, 10);
									if(indexEnemies == 9)
									{
										indexEnemies = 15;
									}
								}
						}
						
						if(zoneControl == 4)
						{	
							// In mission type 4, three or more BEEs give 13 or 14 (GOLEM or
							// MISSILE). Failing that, three or more MISSILEs give 12 or 13 (BEE or
							// GOLEM).
							if(missionType == 4 && indexBee >= 3)
							{
								indexEnemies = Random.Range(13, 15);
							}
							
							else if(missionType == 4 && indexMissile >= 3)
							{
								indexEnemies = Random.Range(12, 14); 
							}
							
							else if(indexBee >= 1 && indexGolem >= 1 && indexMissile >= 1)
							{
								if(missionType != 5)
								{
									indexEnemies = Random.Range(12, 15);
								}
								else if(missionType == 5)
								{
									// Zone 4's indices end at 14, so Range(12, 16) reaches 15
									// directly, and a hostage comes up one time in four without
									// remapping.
									indexEnemies = Random.Range(12, 16);
								}
							}
							
							else if(indexBee == 0 && indexGolem == 0 && indexMissile == 0)	
							{
								if(missionType != 5)
								{
									indexEnemies = Random.Range(12, 15);
								}
								else if(missionType == 5)
								{
									indexEnemies = Random.Range(12, 16);
								}
							}
							
							else if(missionType == 5 && indexHostage == 0)
							{
								indexEnemies = 15;
							}

							else if(indexBee == 0)
							{
								indexEnemies = 12;
							}
							
							else if (indexGolem == 0)
							{
								indexEnemies = 13;
							}
							
							else if (missionType == 5 && indexHostage == 0)
							{
								indexEnemies = 15;
							}
							
							else if (indexMissile == 0)
							{
								indexEnemies = 14;
							}
							
							else if(missionType != 5)
							{
									indexEnemies = Random.Range(12, 15);
							}
							
							else if(missionType == 5)
								{
									indexEnemies = Random.Range(12, 16);
								}
						}
						
						// indexCellEmpty is the target cell. A wholly empty group is favoured:
						// with one such group, one of its cells within 0 to 8 is picked; with two,
						// any cell of those two groups within 0 to 8.
						int indexCellEmpty = 0;
						
						int indexZoneRandom = 0;
						
						// Example: cells 0, 3, 6 and 9 are all empty and the other groups are
						// partly filled, so Range(0, 3) picks cell 0, 3 or 6. Cell 9 is never
						// among the choices.
						if(indexEmptyZone == 4)
						{
							if(indexEmptyZone2 <= 3 && indexEmptyZone3 <= 3)
							{
								indexZoneRandom = Random.Range(0, 3);
								
								if(indexZoneRandom == 0)
								{
									indexCellEmpty = 0;
								}
								
								if(indexZoneRandom == 1)
								{
									indexCellEmpty = 3;
								}
								
								if(indexZoneRandom == 2)
								{
									indexCellEmpty = 6;
								}
							}
							
							else if(indexEmptyZone2 == 4 && indexEmptyZone3 <= 3)
							{
								// Groups 0 and 1 are both wholly empty, so the draw repeats until
								// it lands outside group 2. The result is one of 0, 1, 3, 4, 6 or
								// 7, all of which are empty here.
								indexZoneRandom = Random.Range(0, 9);
								indexCellEmpty = indexZoneRandom;
								while(indexCellEmpty == 2 || indexCellEmpty == 5 || indexCellEmpty == 8)
								{
									indexZoneRandom = Random.Range(0, 9);
									indexCellEmpty = indexZoneRandom;
								}
							}
							
							else if(indexEmptyZone2 <= 3 && indexEmptyZone3 == 4)
							{
								indexZoneRandom = Random.Range(0, 9);
								indexCellEmpty = indexZoneRandom;
								while(indexCellEmpty == 1 || indexCellEmpty == 4 || indexCellEmpty == 7)
								{
									indexZoneRandom = Random.Range(0, 9);
									indexCellEmpty = indexZoneRandom;
								}
							}
						}
						
						else if(indexEmptyZone2 == 4)
						{
							if(indexEmptyZone3 <= 3)
							{
								indexZoneRandom = Random.Range(0, 3);
								
								if(indexZoneRandom == 0)
								{
									indexCellEmpty = 1;
								}
								
								if(indexZoneRandom == 1)
								{
									indexCellEmpty = 4;
								}
								
								if(indexZoneRandom == 2)
								{
									indexCellEmpty = 7;
								}
							}
							
							else if(indexEmptyZone3 == 4)
							{
								// Groups 1 and 2 are both wholly empty, so the draw repeats until
								// it lands outside group 0. The result is one of 1, 2, 4, 5, 7 or
								// 8.
								indexZoneRandom = Random.Range(0, 9);
								indexCellEmpty = indexZoneRandom;
								while(indexCellEmpty == 0 || indexCellEmpty == 3 || indexCellEmpty == 6)
								{
									indexZoneRandom = Random.Range(0, 9);
									indexCellEmpty = indexZoneRandom;
								}
							}
						}
						
						else if(indexEmptyZone3 == 4)
						{
							indexZoneRandom = Random.Range(0, 3);
							
							if(indexZoneRandom == 0)
							{
								indexCellEmpty = 2;
							}
							
							if(indexZoneRandom == 1)
							{
								indexCellEmpty = 5;
							}
							
							if(indexZoneRandom == 2)
							{
								indexCellEmpty = 8;
							}
						}
						
						else
						{
						// No group is wholly empty, so cells 0 to 8 are drawn until an EMPTY one
						// comes up. The loop ends only if at least one of those nine cells is
						// empty.
						indexCellEmpty = Random.Range(0, 9);
						
						while(boardState[indexCellEmpty].cellState != GameCellStates.EMPTY)
						{
							indexCellEmpty = Random.Range(0 , 9);
							
						}
						}	

						if(missionSuccess == false)
						{
							// Each index maps to exactly one kind. Every placement here, hostages
							// included, raises currentEnemies by one, and SpawnManager uses that
							// count to size its next wave.
							if(indexEnemies == 0)
							{						
								spawnImpact(indexCellEmpty);
								yield return new WaitForSeconds(0.15f);
								SetCellState(indexCellEmpty, GameCellStates.BANDIT);
								SetCellPositionWithIndex(boardState[indexCellEmpty], indexCellEmpty);
								
								currentEnemies++;
							}
							
							if(indexEnemies == 1)
							{							
								spawnImpact(indexCellEmpty);
								yield return new WaitForSeconds(0.15f);
								SetCellState(indexCellEmpty, GameCellStates.BANDITMOLLY);
								SetCellPositionWithIndex(boardState[indexCellEmpty], indexCellEmpty);
								
								currentEnemies++;
							}
							
							if(indexEnemies == 2)
							{						
								spawnImpact(indexCellEmpty);
								yield return new WaitForSeconds(0.15f);
								SetCellState(indexCellEmpty, GameCellStates.TURTLE);
								SetCellPositionWithIndex(boardState[indexCellEmpty], indexCellEmpty);
								
								currentEnemies++;
							}
							
							if(indexEnemies == 3)
							{							
								spawnImpact(indexCellEmpty);
								yield return new WaitForSeconds(0.15f);
								SetCellState(indexCellEmpty, GameCellStates.RAT);
								SetCellPositionWithIndex(boardState[indexCellEmpty], indexCellEmpty);
								
								currentEnemies++;
							}
							
							if(indexEnemies == 4)
							{							
								spawnImpact(indexCellEmpty);
								yield return new WaitForSeconds(0.15f);
								SetCellState(indexCellEmpty, GameCellStates.CROCODILE);
								SetCellPositionWithIndex(boardState[indexCellEmpty], indexCellEmpty);
								
								currentEnemies++;
							}
								
							if(indexEnemies == 5)
							{						
								spawnImpact(indexCellEmpty);
								yield return new WaitForSeconds(0.15f);
								SetCellState(indexCellEmpty, GameCellStates.SNAKE);
								SetCellPositionWithIndex(boardState[indexCellEmpty], indexCellEmpty);
								
								currentEnemies++;
							}
							
							if(indexEnemies == 6)
							{						
								spawnImpact(indexCellEmpty);
								yield return new WaitForSeconds(0.15f);
								SetCellState(indexCellEmpty, GameCellStates.BAT);
								SetCellPositionWithIndex(boardState[indexCellEmpty], indexCellEmpty);
								currentEnemies++;
							}
							
							if(indexEnemies == 7)
							{						
								spawnImpact(indexCellEmpty);
								yield return new WaitForSeconds(0.15f);
								SetCellState(indexCellEmpty, GameCellStates.DOG);
								SetCellPositionWithIndex(boardState[indexCellEmpty], indexCellEmpty);
								currentEnemies++;
							}
							
							if(indexEnemies == 8)
							{						
								spawnImpact(indexCellEmpty);
								yield return new WaitForSeconds(0.15f);
								SetCellState(indexCellEmpty, GameCellStates.BOMB);
								SetCellPositionWithIndex(boardState[indexCellEmpty], indexCellEmpty);
								currentEnemies++;
							}
							
							if(indexEnemies == 9)
							{						
								spawnImpact(indexCellEmpty);
								yield return new WaitForSeconds(0.15f);
								SetCellState(indexCellEmpty, GameCellStates.FROG);
								SetCellPositionWithIndex(boardState[indexCellEmpty], indexCellEmpty);
								currentEnemies++;
							}
							
							if(indexEnemies == 10)
							{						
								spawnImpact(indexCellEmpty);
								yield return new WaitForSeconds(0.15f);
								SetCellState(indexCellEmpty, GameCellStates.TREE);
								SetCellPositionWithIndex(boardState[indexCellEmpty], indexCellEmpty);
								currentEnemies++;
							}
							
							if(indexEnemies == 11)
							{							
								spawnImpact(indexCellEmpty);
								yield return new WaitForSeconds(0.15f);
								SetCellState(indexCellEmpty, GameCellStates.BIRD);
								SetCellPositionWithIndex(boardState[indexCellEmpty], indexCellEmpty);
								currentEnemies++;
							}
							
							if(indexEnemies == 12)
							{							
								spawnImpact(indexCellEmpty);
								yield return new WaitForSeconds(0.15f);
								SetCellState(indexCellEmpty, GameCellStates.BEE);
								SetCellPositionWithIndex(boardState[indexCellEmpty], indexCellEmpty);
								currentEnemies++;
							}
							
							if(indexEnemies == 13)
							{							
								spawnImpact(indexCellEmpty);
								yield return new WaitForSeconds(0.15f);
								SetCellState(indexCellEmpty, GameCellStates.GOLEM);
								SetCellPositionWithIndex(boardState[indexCellEmpty], indexCellEmpty);
								currentEnemies++;
							}

							if(indexEnemies == 14)
							{						
								spawnImpact(indexCellEmpty);
								yield return new WaitForSeconds(0.15f);
								SetCellState(indexCellEmpty, GameCellStates.MISSILE);
								SetCellPositionWithIndex(boardState[indexCellEmpty], indexCellEmpty);
								currentEnemies++;
							}
							
							if(indexEnemies == 15)
							{						
								spawnImpact(indexCellEmpty);
								yield return new WaitForSeconds(0.15f);
								
								// A hostage becomes HOSTAGE or HOSTAGE2 with even odds, since
								// Range(0, 2) gives 0 or 1.
								int randomHostage = Random.Range(0, 2);
								
								if(randomHostage == 0)
								{
									SetCellState(indexCellEmpty, GameCellStates.HOSTAGE);
								}
								else if(randomHostage == 1)
								{
									SetCellState(indexCellEmpty, GameCellStates.HOSTAGE2);
								}
								
								
								SetCellPositionWithIndex(boardState[indexCellEmpty], indexCellEmpty);
								currentEnemies++;
							}
							
							
							yield return null;
						}
					}	
				}
				}
			}
		}
	}
	
	/// <summary>
	/// Places at most one TARGET. It returns at once if any of cells 0 to 8 already holds one;
	/// otherwise it draws random cells from 0 to 8 until it finds an EMPTY one, which requires at
	/// least one empty cell among them.
	/// </summary>
	public virtual IEnumerator spawnTarget()
	{
		int i = 0;
		while(i < 9)
		{
			if(boardState[i].cellState == GameCellStates.TARGET)
			{
				yield break;
			}
			
			i++;
		}
		
		int random = Random.Range(0, 9);
					
		while(boardState[random].cellState != GameCellStates.EMPTY)
		{
			random = Random.Range(0, 9);
		}

		// Same order as an enemy placement: spawnImpact first, then a 0.15 second wait, then the
		// state and position.
		spawnImpact(random);
		yield return new WaitForSeconds(0.15f);
		
		SetCellState(random, GameCellStates.TARGET);
		SetCellPositionWithIndex(boardState[random], random);
		
		// Yields once more, so the coroutine ends a frame after the target has been set.
		yield return 0;	
	}
}
