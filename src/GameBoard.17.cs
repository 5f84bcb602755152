using UnityEngine;
using System.Collections;

public partial class GameBoard : MonoBehaviour {

	// Cowboy+Cop Skill: aim at the first enemy above the turret and fire
	public IEnumerator cowboyCopSkillShot(int cellIndex)
	{
		int target;
		// Cells are three per row, so subtracting 3 steps one row up the same column. The nearest
		// occupied cell wins. From turret cell 13 the scan checks 10, 7, 4 and then 1.
		if (boardState[cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.TURRET)
		{
			target = cellIndex - 3;
		}
		else if (boardState[cellIndex - 6].cellState != GameCellStates.EMPTY)
		{
			target = cellIndex - 6;
		}
		else if (boardState[cellIndex - 9].cellState != GameCellStates.EMPTY)
		{
			target = cellIndex - 9;
		}
		else if (boardState[cellIndex - 12].cellState != GameCellStates.EMPTY)
		{
			target = cellIndex - 12;
		}
		else
		{
			// If the column is empty, no crosshair is shown and no damage is dealt.
			yield break;
		}

		GameCell targetCell = boardState[target].GetComponent<GameCell>();
		Instantiate(crosshair, new Vector2(targetCell.posX, targetCell.posY), Quaternion.identity);
		crosshairManager(target);

		// The crosshair stays visible for 0.2 s before the impact and the damage land.
		yield return new WaitForSeconds(0.2f);

		Instantiate(cowboySkillImpact, new Vector2(targetCell.posX, targetCell.posY - 50), Quaternion.identity);
		StartCoroutine(enemyHit(target, cowboyCopSkillDamage));
		StartCoroutine(cowboyImpactManager(target));
	}

	// Cowboy+Cop Skill: splash damage around the hit cell
	public IEnumerator cowboyImpactManager(int cellIndex)
	{
		// Each splash waits 0.1 s only when its cell holds an enemy, so later hits come sooner
		// when fewer neighbours are occupied.
		GetComponent<AudioSource>().PlayOneShot(cowboyCopSkillSFX, 0.7f);

		// above
		if (cellIndex >= 3 && cellHoldsEnemy(cellIndex - 3))
		{
			yield return new WaitForSeconds(0.1f);
			cowboyImpactAt(cellIndex - 3);
		}

		// below
		if (cellIndex <= 8 && cellHoldsEnemy(cellIndex + 3))
		{
			yield return new WaitForSeconds(0.1f);
			cowboyImpactAt(cellIndex + 3);
		}

		// left side
		if (cellIndex != 0 && cellIndex != 3 && cellIndex != 6 && cellIndex != 9)
		{
			if (cellHoldsEnemy(cellIndex - 1))
			{
				yield return new WaitForSeconds(0.1f);
				cowboyImpactAt(cellIndex - 1);
			}

			// The up-left diagonal is skipped for top-row cells 1 and 2, where it would go below
			// index 0.
			if (cellIndex != 1 && cellIndex != 2 && cellHoldsEnemy(cellIndex - 4))
			{
				yield return new WaitForSeconds(0.1f);
				cowboyImpactAt(cellIndex - 4);
			}
		}

		// right side
		if (cellIndex != 2 && cellIndex != 5 && cellIndex != 8 && cellIndex != 11)
		{
			if (cellHoldsEnemy(cellIndex + 1))
			{
				yield return new WaitForSeconds(0.1f);
				cowboyImpactAt(cellIndex + 1);
			}

			// The up-right diagonal is skipped for cells 0 and 1, where it would go below index 0.
			if (cellIndex != 0 && cellIndex != 1 && cellHoldsEnemy(cellIndex - 2))
			{
				yield return new WaitForSeconds(0.1f);
				cowboyImpactAt(cellIndex - 2);
			}
		}
	}

	bool cellHoldsEnemy(int cellIndex)
	{
		return boardState[cellIndex].cellState != GameCellStates.TURRET && boardState[cellIndex].cellState != GameCellStates.EMPTY;
	}

	void cowboyImpactAt(int cellIndex)
	{
		GameCell targetCell = boardState[cellIndex].GetComponent<GameCell>();
		Instantiate(cowboySkillImpact, new Vector2(targetCell.posX, targetCell.posY - 50), Quaternion.identity);
		StartCoroutine(enemyHit(cellIndex, cowboyCopSkillDamage));
	}

	// White Cop Skill: the plane flies over the turret column and its neighbours
	public IEnumerator whiteCopSkillBomber(int cellIndex)
	{
		yield return new WaitForSeconds(0.1f);

		// Turret cells 12 to 14 map to plane x positions of -130, 0 and 130. Edge turrets bomb
		// only their one inner neighbour column.
		if (cellIndex == 12)
		{
			Instantiate(whitePlane, new Vector2(-130, -180), Quaternion.identity);
			StartCoroutine(whiteBomberSide(cellIndex + 1));
		}
		else if (cellIndex == 13)
		{
			Instantiate(whitePlane, new Vector2(0, -180), Quaternion.identity);
			StartCoroutine(whiteBomberSide(cellIndex - 1));
			StartCoroutine(whiteBomberSide(cellIndex + 1));
		}
		else if (cellIndex == 14)
		{
			Instantiate(whitePlane, new Vector2(130, -180), Quaternion.identity);
			StartCoroutine(whiteBomberSide(cellIndex - 1));
		}

		GetComponent<AudioSource>().PlayOneShot(whiteCopSkillSFX, 0.8f);

		for (int rowsUp = 1; rowsUp <= 4; rowsUp++)
		{
			yield return new WaitForSeconds(0.1f);
			// The first row up (9 to 11) spares turrets. From cell 13 the bombs fall on 10, 7, 4
			// and 1.
			whitePlaneImpactAt(cellIndex - 3 * rowsUp, rowsUp == 1);
		}
	}

	// White Cop Skill: bombs along a neighbouring column
	public IEnumerator whiteBomberSide(int cellIndex)
	{
		// Side columns start 0.05 s after the centre column, which staggers the bombs.
		yield return new WaitForSeconds(0.15f);
		whitePlaneImpactAt(cellIndex - 3, true);

		for (int rowsUp = 2; rowsUp <= 4; rowsUp++)
		{
			yield return new WaitForSeconds(0.1f);
			whitePlaneImpactAt(cellIndex - 3 * rowsUp, false);
		}
	}

	void whitePlaneImpactAt(int cellIndex, bool spareTurret)
	{
		GameCell targetCell = boardState[cellIndex].GetComponent<GameCell>();
		Instantiate(whitePlaneImpact, new Vector2(targetCell.posX, targetCell.posY - 20), Quaternion.identity);

		GameCellStates state = boardState[cellIndex].cellState;
		if (state != GameCellStates.EMPTY && !(spareTurret && state == GameCellStates.TURRET))
		{
			StartCoroutine(enemyHit(cellIndex, whiteCopSkillDamage));
		}
	}

	// Damage an enemy, and handle its death
	public IEnumerator enemyHit(int cellIndex, int playerDamage)
	{
		// Only indices 0 to 11 can be hit. Turret-row indices and out-of-range splash targets end
		// here.
		if (cellIndex < 0 || cellIndex > 11)
		{
			yield break;
		}
		if (boardState[cellIndex].cellState == GameCellStates.EMPTY)
		{
			yield break;
		}

		// In mission type 6, every hit on a TARGET counts, not only kills.
		if (missionType == 6 && boardState[cellIndex].cellState == GameCellStates.TARGET)
		{
			missionObjective++;
		}

		GetComponent<AudioSource>().PlayOneShot(enemyHitSFX, 0.4f);

		GameCell enemy = boardState[cellIndex];
		GameCell enemyCell = enemy.GetComponent<GameCell>();
		EnemyHealthBar healthBar = enemy.GetComponentInChildren<EnemyHealthBar>();
		// Without a health bar the hit ends before any damage is applied.
		if (healthBar == null)
		{
			yield break;
		}

		// Enemy health bar damaged sprite
		healthBar.hpDamaged = true;
		yield return new WaitForSeconds(0.05f);
		healthBar.hpDamaged = false;

		// Damage lands after the 0.05 s flash. The cell may have been changed by another coroutine
		// during that wait.
		enemyCell.health -= playerDamage;

		if (boardState[cellIndex].cellState != GameCellStates.EMPTY && boardState[cellIndex].cellState != GameCellStates.TURRET)
		{
			MushroomAnims anims = enemy.GetComponentInChildren<MushroomAnims>();
			anims.mushDamaged = true;
		}

		if (enemyCell.health <= 0)
		{
			GameCell deadCell = boardState[cellIndex].GetComponent<GameCell>();
			Instantiate(enemyDeath, new Vector2(deadCell.posX, deadCell.posY), Quaternion.identity);

			// Hostages give no reward
			if (boardState[cellIndex].cellState != GameCellStates.HOSTAGE && boardState[cellIndex].cellState != GameCellStates.HOSTAGE2)
			{
				Instantiate(goldCoinIcon2, new Vector2(deadCell.posX, deadCell.posY + 30), Quaternion.identity);
				enemiesKilled++;
				totalEnemiesKilled++;
				// Each kill gives 1 gold, or 2 with the coin doubler.
				totalGold++;
				if (UIScript.coinDoublerOwned)
				{
					totalGold++;
				}
				if (missionType <= 3)
				{
					missionObjective++;
				}
				if (coinSounds)
				{
					GetComponent<AudioSource>().PlayOneShot(coinSFX, 0.3f);
				}
			}

			SetCellState(cellIndex, GameCellStates.EMPTY);
			// The cell is emptied first, then moved back to its slot position for its index.
			SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
		}
	}
}
