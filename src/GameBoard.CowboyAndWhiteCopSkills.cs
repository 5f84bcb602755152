/*
 * Two turret skill coroutines that work on the boardState grid, where subtracting 3 from an index
 * moves one row up. cowboyCopSkillShot finds the nearest occupied cell within four rows above the
 * turret, marks it with a crosshair, then damages it. whiteCopSkillBomber spawns a plane by
 * column, starts whiteBomberSide on neighbouring cells and hits four cells upward through
 * whitePlaneImpactAt.
 */
using UnityEngine;
using System.Collections;

public partial class GameBoard : MonoBehaviour {

	// Cowboy+Cop Skill: aim at the first enemy above the turret and fire
	public IEnumerator cowboyCopSkillShot(int cellIndex)
	{
		int target;
		// Only the nearest cell also skips a TURRET; farther cells count any non-empty state as a
		// target.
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
			// With nothing within four rows, the coroutine ends with no crosshair, impact or
			// damage.
			yield break;
		}

		GameCell targetCell = boardState[target].GetComponent<GameCell>();
		Instantiate(crosshair, new Vector2(targetCell.posX, targetCell.posY), Quaternion.identity);
		crosshairManager(target);

		yield return new WaitForSeconds(0.2f);

		Instantiate(cowboySkillImpact, new Vector2(targetCell.posX, targetCell.posY - 50), Quaternion.identity);
		StartCoroutine(enemyHit(target, cowboyCopSkillDamage));
		StartCoroutine(cowboyImpactManager(target));
	}

	// White Cop Skill: the plane flies over the turret column and its neighbours
	public IEnumerator whiteCopSkillBomber(int cellIndex)
	{
		yield return new WaitForSeconds(0.1f);

		// Any other index gets no plane and no side runs, but its column is still hit below.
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

		// For cellIndex 13 this hits 10, 7, 4 and 1, 0.1 seconds apart.
		for (int rowsUp = 1; rowsUp <= 4; rowsUp++)
		{
			yield return new WaitForSeconds(0.1f);
			whitePlaneImpactAt(cellIndex - 3 * rowsUp, rowsUp == 1);
		}
	}

	void whitePlaneImpactAt(int cellIndex, bool spareTurret)
	{
		GameCell targetCell = boardState[cellIndex].GetComponent<GameCell>();
		Instantiate(whitePlaneImpact, new Vector2(targetCell.posX, targetCell.posY - 20), Quaternion.identity);

		GameCellStates state = boardState[cellIndex].cellState;
		// spareTurret is true only for the first row, so a turret there takes no damage.
		if (state != GameCellStates.EMPTY && !(spareTurret && state == GameCellStates.TURRET))
		{
			StartCoroutine(enemyHit(cellIndex, whiteCopSkillDamage));
		}
	}
}
