/*
 * Runs the board effects of several character skills as Unity coroutines on the GameBoard, all
 * working on boardState as a grid three cells wide, where subtracting 3 moves one row up and the
 * start cells 12 to 14 lie one step of 3 past cells 9 to 11. pinkCopHealGunRight and redCopBlast
 * walk upward from a start cell, spawning an effect on each cell and stopping at the first
 * occupied one. redCopBlast then hands that cell to fireManager, which burns across its row, while
 * the fireManagerUp, Down, Left and Right methods pass flames to occupied neighbours, each step
 * going back through fireManagerDirections after a short delay. detectiveMines places and then
 * sets off mines in a pattern chosen by the caster's cell. robotTurret and turretLeft turn cells
 * into TURRET cells that attack through genericAttack; other damage goes through enemyHit, each
 * started as its own coroutine.
 */
using UnityEngine;
using System.Collections;

public partial class GameBoard : MonoBehaviour
{
	/// <summary>
	/// Shoots straight up the column from cellIndex. For a start of 13 it tries 10, 7, 4 and 1 in
	/// turn, first after 0.2 s and then 0.1 s apart, spawning healGunExplosion on each. It stops at
	/// the first cell it hits with pinkCopSkillDamage, or simply ends if all four are empty. The
	/// last step reads boardState at cellIndex-12.
	/// </summary>
	public IEnumerator pinkCopHealGunRight(int cellIndex)
	{
			yield return new WaitForSeconds (0.2f);
			// Only this first step checks for a turret: a TURRET cell gets no effect and does not
			// stop the shot, which goes on to the cell at -6.
			if(boardState[cellIndex-3].cellState != GameCellStates.TURRET){
	
				GameCell healGunExplosionInstance = boardState [cellIndex - 3];
				// hi is the GameCell on the same object, read only for posX and posY so the effect
				// spawns at the cell's stored position.
				GameCell hi = healGunExplosionInstance.GetComponent (typeof(GameCell)) as GameCell;
				Instantiate(healGunExplosion, new Vector2(hi.posX , hi.posY), Quaternion.identity);

			// This check sits inside the turret check, so only non-turret cells reach it; yield
			// break ends the shot here and leaves the cells behind untouched.
			if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY && boardState [cellIndex - 3].cellState != GameCellStates.TURRET) {
				StartCoroutine (enemyHit(cellIndex-3,pinkCopSkillDamage));
				yield break;
			}
		}
		yield return new WaitForSeconds (.1f);
		GameCell healGunExplosionInstance1 = boardState [cellIndex - 6];
		GameCell hi1 = healGunExplosionInstance1.GetComponent (typeof(GameCell)) as GameCell;
		Instantiate(healGunExplosion, new Vector2(hi1.posX , hi1.posY), Quaternion.identity);

		// From this step on, any state other than EMPTY stops the shot and goes to enemyHit.
		if (boardState [cellIndex - 6].cellState != GameCellStates.EMPTY) {
			StartCoroutine (enemyHit(cellIndex-6,pinkCopSkillDamage));
			yield break;
		} 
		yield return new WaitForSeconds (.1f);
				
		GameCell healGunExplosionInstance2 = boardState [cellIndex - 9];
		GameCell hi2 = healGunExplosionInstance2.GetComponent (typeof(GameCell)) as GameCell;
		Instantiate(healGunExplosion, new Vector2(hi2.posX , hi2.posY), Quaternion.identity);

		if (boardState [cellIndex - 9].cellState != GameCellStates.EMPTY) {
			StartCoroutine (enemyHit(cellIndex-9,pinkCopSkillDamage));
			yield break;
		}
		yield return new WaitForSeconds (.1f);
		
		GameCell healGunExplosionInstance3 = boardState [cellIndex - 12];
		GameCell hi3 = healGunExplosionInstance3.GetComponent (typeof(GameCell)) as GameCell;
		Instantiate(healGunExplosion, new Vector2(hi3.posX , hi3.posY), Quaternion.identity);

		if (boardState [cellIndex - 12].cellState != GameCellStates.EMPTY) {
			StartCoroutine (enemyHit(cellIndex-12,pinkCopSkillDamage));
			yield break;
		}
	}
	/// <summary>
	/// The same upward walk as the heal gun, with fire. It plays fireSkillSFX at once, then visits
	/// cellIndex-3, -6, -9 and -12, first after 0.1 s and then 0.07 s apart, spawning flame on
	/// each. The first occupied cell gets fireExplosionAnim, redCopSkillDamage and a fireManager
	/// row burn, and the walk ends.
	/// </summary>
	public IEnumerator redCopBlast(int cellIndex)
	{
		// hi stays null when the first cell is a turret. It is read only under the next condition,
		// which also rules out TURRET, so it is always set when used.
		GameCell hi = null;
		GetComponent<AudioSource>().PlayOneShot(fireSkillSFX, 0.6f);
		yield return new WaitForSeconds (.1f);
		// A TURRET cell gets no flame and does not stop the walk.
		if(boardState[cellIndex-3].cellState != GameCellStates.TURRET){

			GameCell fireExplosionInstance = boardState [cellIndex - 3];
			hi = fireExplosionInstance.GetComponent (typeof(GameCell)) as GameCell;

			Instantiate(flame, new Vector2(hi.posX , hi.posY), Quaternion.identity);
		}
		// The hit and the row burn run as separate coroutines, and both go on after this one ends.
		if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY && boardState [cellIndex - 3].cellState != GameCellStates.TURRET) {
			Instantiate(fireExplosionAnim, new Vector2(hi.posX , hi.posY), Quaternion.identity);
			StartCoroutine (enemyHit(cellIndex-3,redCopSkillDamage));
			StartCoroutine (fireManager(cellIndex - 3));
			yield break;
		}
		yield return new WaitForSeconds (.07f);
		GameCell fireExplosionInstance2 = boardState [cellIndex - 6];
		GameCell hi2 = fireExplosionInstance2.GetComponent (typeof(GameCell)) as GameCell;
		Instantiate(flame, new Vector2(hi2.posX , hi2.posY), Quaternion.identity);

		// Past the first step, any state other than EMPTY stops the walk here.
		if (boardState [cellIndex - 6].cellState != GameCellStates.EMPTY) {
			Instantiate(fireExplosionAnim, new Vector2(hi2.posX , hi2.posY), Quaternion.identity);
			StartCoroutine (enemyHit(cellIndex-6,redCopSkillDamage));
			StartCoroutine (fireManager(cellIndex - 6));
			yield break;
		} 
		yield return new WaitForSeconds (.07f);

		GameCell fireExplosionInstance3 = boardState [cellIndex - 9];
		GameCell hi3 = fireExplosionInstance3.GetComponent (typeof(GameCell)) as GameCell;
		Instantiate(flame, new Vector2(hi3.posX , hi3.posY), Quaternion.identity);


		if (boardState [cellIndex - 9].cellState != GameCellStates.EMPTY) {
			Instantiate(fireExplosionAnim, new Vector2(hi3.posX , hi3.posY), Quaternion.identity);
			StartCoroutine (enemyHit(cellIndex-9,redCopSkillDamage));
			StartCoroutine (fireManager(cellIndex - 9));
			yield break;
		}
		yield return new WaitForSeconds (.07f);

		GameCell fireExplosionInstance4 = boardState [cellIndex - 12];
		GameCell hi4 = fireExplosionInstance4.GetComponent (typeof(GameCell)) as GameCell;
		Instantiate(flame, new Vector2(hi4.posX , hi4.posY), Quaternion.identity);


		if (boardState [cellIndex - 12].cellState != GameCellStates.EMPTY) {
			Instantiate(fireExplosionAnim, new Vector2(hi4.posX , hi4.posY), Quaternion.identity);
			StartCoroutine (enemyHit(cellIndex-12,redCopSkillDamage));
			StartCoroutine (fireManager(cellIndex - 12));
			yield break;
		}
	}

	/// <summary>
	/// Each spread step lands 0.05 s after the one that started it. A dir other than the four known
	/// strings does nothing.
	/// </summary>
	public IEnumerator fireManagerDirections(int cellIndex, string dir){
		yield return new WaitForSeconds (.05f);
		if(dir == "up") fireManagerUp (cellIndex);
		else if(dir == "down") fireManagerDown (cellIndex);
		else if(dir == "left") fireManagerLeft (cellIndex);
		else if(dir == "right") fireManagerRight (cellIndex);

	}

	/// <summary>
	/// Spreads from a cell the flame entered going up. It tries the left, right and upper
	/// neighbours, skipping any that would cross the edge (left edge 0, 3, 6, 9; right edge 2, 5,
	/// 8, 11; top row 0 to 2). Each non-empty neighbour gets flame, fireExplosionAnim and
	/// redCopSkillDamage, then starts a spread in the direction it went, unless it lies on the edge
	/// in that direction. The flame never goes down, back toward its source.
	/// </summary>
	public void fireManagerUp(int cellIndex)
	{
		///////Left

		switch (cellIndex) {
		// Left-edge cells have no left neighbour; for 3, cellIndex-1 would be 2, the right end of
		// the row above.
		case 0: 
		case 3:
		case 6:
		case 9:
			break;
		default:

			if (boardState [cellIndex - 1].cellState != GameCellStates.EMPTY) {
				GameCell fireExplosionInstance = boardState [cellIndex - 1];
				GameCell hi = fireExplosionInstance.GetComponent (typeof(GameCell)) as GameCell;

				Instantiate (flame, new Vector2 (hi.posX, hi.posY), Quaternion.identity);
				Instantiate (fireExplosionAnim, new Vector2 (hi.posX, hi.posY), Quaternion.identity);
				StartCoroutine (enemyHit (cellIndex - 1, redCopSkillDamage));

				// For example, from 4 the flame hits 3, but since 3 is on the left edge, 3 starts
				// no spread of its own and gets none of fireManagerLeft's up and down steps.
				if (cellIndex-1 != 0 && cellIndex-1 != 3 && cellIndex-1 != 6 && cellIndex-1 != 9) StartCoroutine	(fireManagerDirections (cellIndex - 1, "left"));
			}
			break;
		}
		///////Right
		switch (cellIndex) {
		// Right-edge cells have no right neighbour; for 5, +1 would be 6, the left end of the next
		// row.
		case 2: 
		case 5:
		case 8:
		case 11:
			break;
		default:
			if (boardState [cellIndex + 1].cellState != GameCellStates.EMPTY) {
				GameCell fireExplosionInstance1 = boardState [cellIndex + 1];
				GameCell hi1 = fireExplosionInstance1.GetComponent (typeof(GameCell)) as GameCell;

				Instantiate (flame, new Vector2 (hi1.posX, hi1.posY), Quaternion.identity);
				Instantiate (fireExplosionAnim, new Vector2 (hi1.posX, hi1.posY), Quaternion.identity);
				StartCoroutine (enemyHit (cellIndex + 1, redCopSkillDamage));

				// The same edge guard as the left side, here for the right edge.
				if (cellIndex+1 != 2 && cellIndex+1 != 5 && cellIndex+1 != 8 && cellIndex+1 != 11) StartCoroutine (fireManagerDirections (cellIndex + 1, "right"));
			}
			break;
		}
		///////Up
		switch (cellIndex) {
		// Top-row cells have nothing above them.
		case 0: 
		case 1:
		case 2:
			break;
		default:
			if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY) {
				GameCell fireExplosionInstance1 = boardState [cellIndex - 3];
				GameCell hi1 = fireExplosionInstance1.GetComponent (typeof(GameCell)) as GameCell;

				Instantiate (flame, new Vector2 (hi1.posX, hi1.posY), Quaternion.identity);
				Instantiate (fireExplosionAnim, new Vector2 (hi1.posX, hi1.posY), Quaternion.identity);
				StartCoroutine (enemyHit (cellIndex - 3, redCopSkillDamage));

				// A cell reached in the top row starts no further spread.
				if (cellIndex-3 != 0 && cellIndex-3 != 1 && cellIndex-3 != 2) StartCoroutine (fireManagerDirections (cellIndex - 3, "up"));
			}
			break;
		}
	}

	/// <summary>
	/// Mirrors fireManagerUp for a flame moving down, trying the left, right and lower neighbours
	/// and never going up. Unlike fireManagerUp, it starts the left and right spreads without
	/// checking whether the new cell is on an edge. So a cell reached in column 0 or 2 still
	/// spreads up and down through fireManagerLeft or fireManagerRight, which skip the edge side
	/// themselves.
	/// </summary>
	public void fireManagerDown(int cellIndex)
	{
		/////Left
		switch (cellIndex) {
		case 0: 
		case 3:
		case 6:
		case 9:
			break;
		default:
			if (boardState [cellIndex - 1].cellState != GameCellStates.EMPTY) {
				GameCell fireExplosionInstance = boardState [cellIndex - 1];
				GameCell hi = fireExplosionInstance.GetComponent (typeof(GameCell)) as GameCell;

				Instantiate (flame, new Vector2 (hi.posX, hi.posY), Quaternion.identity);
				Instantiate (fireExplosionAnim, new Vector2 (hi.posX, hi.posY), Quaternion.identity);
				StartCoroutine (enemyHit (cellIndex - 1, redCopSkillDamage));
				StartCoroutine (fireManagerDirections (cellIndex - 1, "left"));
			}
			break;
		}

		/////Right
		switch (cellIndex) {
		case 2: 
		case 5:
		case 8:
		case 11:
			break;
		default:
			if (boardState [cellIndex + 1].cellState != GameCellStates.EMPTY) {
				GameCell fireExplosionInstance1 = boardState [cellIndex + 1];
				GameCell hi1 = fireExplosionInstance1.GetComponent (typeof(GameCell)) as GameCell;

				Instantiate (flame, new Vector2 (hi1.posX, hi1.posY), Quaternion.identity);
				Instantiate (fireExplosionAnim, new Vector2 (hi1.posX, hi1.posY), Quaternion.identity);
				StartCoroutine (enemyHit (cellIndex + 1, redCopSkillDamage));
				StartCoroutine (fireManagerDirections (cellIndex + 1, "right"));
			}
			break;
		}

		/////Down
		switch (cellIndex) {
		// Bottom-row cells 9 to 11 have no grid cell below them; +3 would reach the start cells 12
		// to 14.
		case 9: 
		case 10:
		case 11:
			break;
		default:
			if (boardState [cellIndex + 3].cellState != GameCellStates.EMPTY) {
				GameCell fireExplosionInstance2 = boardState [cellIndex + 3];
				GameCell hi2 = fireExplosionInstance2.GetComponent (typeof(GameCell)) as GameCell;

				Instantiate (flame, new Vector2 (hi2.posX, hi2.posY), Quaternion.identity);
				Instantiate (fireExplosionAnim, new Vector2 (hi2.posX, hi2.posY), Quaternion.identity);
				StartCoroutine (enemyHit (cellIndex + 3, redCopSkillDamage));

				// A cell reached on the bottom row ends the downward chain.
				if (cellIndex+3 != 9 && cellIndex+3 != 10 && cellIndex+3 != 11) StartCoroutine (fireManagerDirections (cellIndex + 3, "down"));
			}
			break;
		}

	}

	/// <summary>
	/// Spreads left, up and down from the burning cell, never back to the cell on its right that
	/// the flame came from; fireManagerRight mirrors it. Each non-empty neighbour starts another
	/// spread on its own.
	/// </summary>
	public void fireManagerLeft(int cellIndex)
	{
		/////Left
		switch (cellIndex) {
		// Left-edge cells have no left neighbour, so this step is skipped and the up and down
		// steps still run.
		case 0: 
		case 3:
		case 6:
		case 9:
			break;
		default:
			if (boardState [cellIndex - 1].cellState != GameCellStates.EMPTY) {
				GameCell fireExplosionInstance = boardState [cellIndex - 1];
				GameCell hi = fireExplosionInstance.GetComponent (typeof(GameCell)) as GameCell;

				Instantiate (flame, new Vector2 (hi.posX, hi.posY), Quaternion.identity);
				Instantiate (fireExplosionAnim, new Vector2 (hi.posX, hi.posY), Quaternion.identity);
				StartCoroutine (enemyHit (cellIndex - 1, redCopSkillDamage));

				// There is no edge guard here; the new cell's own switch skips its left step if it
				// sits on the edge.
				StartCoroutine (fireManagerDirections (cellIndex - 1, "left"));
			}
			break;
		}

		/////Up
		switch (cellIndex) {
		case 0: 
		case 1:
		case 2:
			break;
		default:
			if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY) {
				GameCell fireExplosionInstance2 = boardState [cellIndex - 3];
				GameCell hi2 = fireExplosionInstance2.GetComponent (typeof(GameCell)) as GameCell;

				Instantiate (flame, new Vector2 (hi2.posX, hi2.posY), Quaternion.identity);
				Instantiate (fireExplosionAnim, new Vector2 (hi2.posX, hi2.posY), Quaternion.identity);
				StartCoroutine (enemyHit (cellIndex - 3, redCopSkillDamage));

				StartCoroutine (fireManagerDirections (cellIndex - 3, "up"));
			}
			break;
		}

		/////Down
		switch (cellIndex) {
		case 9: 
		case 10:
		case 11:
			break;
		default:
			if (boardState [cellIndex + 3].cellState != GameCellStates.EMPTY) {
				GameCell fireExplosionInstance2 = boardState [cellIndex + 3];
				GameCell hi2 = fireExplosionInstance2.GetComponent (typeof(GameCell)) as GameCell;

				Instantiate (flame, new Vector2 (hi2.posX, hi2.posY), Quaternion.identity);
				Instantiate (fireExplosionAnim, new Vector2 (hi2.posX, hi2.posY), Quaternion.identity);
				StartCoroutine (enemyHit (cellIndex + 3, redCopSkillDamage));

				StartCoroutine (fireManagerDirections (cellIndex + 3, "down"));
			}
			break;
		}

	}
	/// <summary>
	/// Each of the three directions checks its own edge before indexing, so a right-edge cell still
	/// spreads up and down.
	/// </summary>
	public void fireManagerRight(int cellIndex)
	{
		/////Right
		switch (cellIndex) {
		case 2: 
		case 5:
		case 8:
		case 11:
			break;
		default:
			if (boardState [cellIndex + 1].cellState != GameCellStates.EMPTY) {
				GameCell fireExplosionInstance1 = boardState [cellIndex + 1];
				GameCell hi1 = fireExplosionInstance1.GetComponent (typeof(GameCell)) as GameCell;

				Instantiate (flame, new Vector2 (hi1.posX, hi1.posY), Quaternion.identity);
				Instantiate (fireExplosionAnim, new Vector2 (hi1.posX, hi1.posY), Quaternion.identity);
				StartCoroutine (enemyHit (cellIndex + 1, redCopSkillDamage));

				StartCoroutine (fireManagerDirections (cellIndex + 1, "right"));
			}
			break;
		}

		/////Up
		switch (cellIndex) {
		case 0: 
		case 1:
		case 2:
			break;
		default:
			if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY) {
				GameCell fireExplosionInstance2 = boardState [cellIndex - 3];
				GameCell hi2 = fireExplosionInstance2.GetComponent (typeof(GameCell)) as GameCell;

				Instantiate (flame, new Vector2 (hi2.posX, hi2.posY), Quaternion.identity);
				Instantiate (fireExplosionAnim, new Vector2 (hi2.posX, hi2.posY), Quaternion.identity);
				StartCoroutine (enemyHit (cellIndex - 3, redCopSkillDamage));

				StartCoroutine (fireManagerDirections (cellIndex - 3, "up"));
			}
			break;
		}

		/////Down
		switch (cellIndex) {
		case 9: 
		case 10:
		case 11:
			break;
		default:
			if (boardState [cellIndex + 3].cellState != GameCellStates.EMPTY) {
				GameCell fireExplosionInstance2 = boardState [cellIndex + 3];
				GameCell hi2 = fireExplosionInstance2.GetComponent (typeof(GameCell)) as GameCell;

				Instantiate (flame, new Vector2 (hi2.posX, hi2.posY), Quaternion.identity);
				Instantiate (fireExplosionAnim, new Vector2 (hi2.posX, hi2.posY), Quaternion.identity);
				StartCoroutine (enemyHit (cellIndex + 3, redCopSkillDamage));

				StartCoroutine (fireManagerDirections (cellIndex + 3, "down"));
			}
			break;
		}
	}

	/// <summary>
	/// Burns across the row of cellIndex, starting 0.07 s after the hit. From a left-edge cell it
	/// burns the two cells to its right in turn, so 6 burns 7 and then 8, 0.07 s apart. From a
	/// middle cell it burns both neighbours at once (4 burns 3 and 5), and from a right-edge cell
	/// it burns leftward (11 burns 10 and then 9). A cellIndex outside 0 to 11 matches no branch,
	/// and nothing happens.
	/// </summary>
	public IEnumerator fireManager(int cellIndex)
	{
		yield return new WaitForSeconds (.07f); 
		if(cellIndex == 0 || cellIndex == 3 || cellIndex == 6 || cellIndex == 9){
			for(int i=cellIndex+1; i < cellIndex + 3; i++){
				// A turret gets neither flame nor damage but does not block the cell beyond it.
				if (boardState [i].cellState == GameCellStates.TURRET) {
					continue;
				}

				GameCell flameInstance = boardState [i];
				GameCell hi = flameInstance.GetComponent (typeof(GameCell)) as GameCell;

				Instantiate(flame, new Vector2(hi.posX , hi.posY), Quaternion.identity);
					if (boardState [i].cellState != GameCellStates.EMPTY && boardState [i].cellState != GameCellStates.TURRET)  StartCoroutine (enemyHit(i,redCopSkillDamage));

				// The delay follows each burned cell; a skipped turret adds none.
				yield return new WaitForSeconds (.07f);
			}
		}

		else if(cellIndex == 1 || cellIndex == 4 || cellIndex == 7 || cellIndex == 10){

			// Both neighbours burn in the same frame with no delay, and each one is skipped if it
			// is a turret.
			if(boardState[cellIndex-1].cellState != GameCellStates.TURRET){
				GameCell flameInstance = boardState [cellIndex - 1];
				GameCell hi = flameInstance.GetComponent (typeof(GameCell)) as GameCell;
				Instantiate(flame, new Vector2(hi.posX , hi.posY), Quaternion.identity);

				if(boardState[cellIndex-1].cellState != GameCellStates.EMPTY && boardState [cellIndex - 1].cellState != GameCellStates.TURRET) StartCoroutine (enemyHit(cellIndex-1,redCopSkillDamage));

			}
			if(boardState[cellIndex+1].cellState != GameCellStates.TURRET){
			GameCell flameInstance1 = boardState [cellIndex + 1];
			GameCell hi1 = flameInstance1.GetComponent (typeof(GameCell)) as GameCell;
			Instantiate(flame, new Vector2(hi1.posX , hi1.posY), Quaternion.identity);

				if(boardState[cellIndex+1].cellState != GameCellStates.EMPTY && boardState [cellIndex + 1].cellState != GameCellStates.TURRET) StartCoroutine (enemyHit(cellIndex+1,redCopSkillDamage));
			}

		}

		else if(cellIndex == 2 || cellIndex == 5 || cellIndex == 8 || cellIndex == 11){
			for(int i=cellIndex-1; i > cellIndex - 3; i--){
				if (boardState [i].cellState == GameCellStates.TURRET) {
					continue;
				}

				GameCell flameInstance = boardState [i];
				GameCell hi = flameInstance.GetComponent (typeof(GameCell)) as GameCell;
				Instantiate(flame, new Vector2(hi.posX , hi.posY), Quaternion.identity);

				if(boardState[i].cellState != GameCellStates.EMPTY && boardState [i].cellState != GameCellStates.TURRET) StartCoroutine (enemyHit(i,redCopSkillDamage));

				yield return new WaitForSeconds (.07f);
			}
		}

	}

	/// <summary>
	/// Places mines on cells 3 to 11, then 0.2 s later plays mineExplosionSFX, sets them off and
	/// damages each occupied mined cell with detectiveSkillDamage. Cells 0 to 2 never get a mine.
	/// </summary>
	public IEnumerator detectiveMines(int cellIndex)
	{
		yield return new WaitForSeconds (.1f);

		for(int i=3; i < 12; i++)
		{
			if (boardState [i].cellState == GameCellStates.TURRET) {
				continue;
			}
				
				// The pattern depends on the caster's cell. From 12 the mines go on 3, 6, 9 and
				// 10; from 13 on 4, 7, 9, 10 and 11; from 14 on 5, 8, 10 and 11. Any other
				// cellIndex mines all nine cells.
				if (cellIndex == 12 && (i == 8 || i == 11 || i == 7 || i == 4 || i == 5))
				{continue;}
				if (cellIndex == 14 && (i == 6 || i == 9 || i == 7 || i == 3 || i == 4))
				{continue;}
				if (cellIndex == 13 && (i == 6 || i == 8 || i == 3 || i == 5))
				{continue;}
			
			
			GameCell mineInstance = boardState [i];
			GameCell hi = mineInstance.GetComponent (typeof(GameCell)) as GameCell;
			
			// The mine is drawn 40 units below the cell's stored position, while the explosion
			// uses the exact position.
			Instantiate(mine, new Vector2(hi.posX , hi.posY - 40), Quaternion.identity);
			
		}

		yield return new WaitForSeconds (.2f);

		GetComponent<AudioSource>().PlayOneShot(mineExplosionSFX, 0.6f);

		// This loop applies the same skips as the placing loop, so explosions land where mines
		// were drawn; a cell that became a turret during the 0.2 s gap is skipped here too.
		for(int i=3; i < 12; i++)
		{
			if (boardState [i].cellState == GameCellStates.TURRET) {
				continue;
			}
			
			if (cellIndex == 12 && (i == 8 || i == 11 || i == 7 || i == 4 || i == 5))
			{continue;}
			if (cellIndex == 14 && (i == 6 || i == 9 || i == 7 || i == 3 || i == 4))
			{continue;}
			if (cellIndex == 13 && (i == 6 || i == 8 || i == 3 || i == 5))
			{continue;}

			GameCell mineExplosionInstance = boardState [i];
			GameCell hi = mineExplosionInstance.GetComponent (typeof(GameCell)) as GameCell;
			
			Instantiate(mineExplosion, new Vector2(hi.posX , hi.posY), Quaternion.identity);
			// Any non-EMPTY state takes damage; TURRET cells never get here because of the skip
			// above.
			if (boardState [i].cellState != GameCellStates.EMPTY) StartCoroutine (enemyHit (i, detectiveSkillDamage));
			
			
		}


	}

	/// <summary>
	/// Builds up to three turrets in the row above the caster: diagonally left at cellIndex-4,
	/// straight ahead at cellIndex-3, and on the right side through turretRight. From 12 there is
	/// no left turret and from 14 no right one. turretClear and the sound start before any cell
	/// changes.
	/// </summary>
	public IEnumerator robotTurret(int cellIndex)
	{
		StartCoroutine (turretClear ());
		GetComponent<AudioSource>().PlayOneShot(robotSkillSFX, 0.6f);

		if(cellIndex != 12){
			// If every cell of the column at cellIndex-4 is occupied (for 13: 9, 6, 3 and 0), the
			// whole skill stops here and no turret is built.
			if (boardState [cellIndex - 4].cellState != GameCellStates.EMPTY && boardState [cellIndex - 7].cellState != GameCellStates.EMPTY && boardState [cellIndex - 10].cellState != GameCellStates.EMPTY && boardState [cellIndex - 13].cellState != GameCellStates.EMPTY) yield break;

			StartCoroutine (turretLeft (cellIndex));
		}

		if (cellIndex != 14) {
			// The same full-column stop for the column at cellIndex-2 (for 13: 11, 8, 5 and 2).
			// yield break ends only this coroutine, so a turretLeft already started keeps running
			// and still places its turret.
			if (boardState [cellIndex - 2].cellState != GameCellStates.EMPTY && boardState [cellIndex - 5].cellState != GameCellStates.EMPTY && boardState [cellIndex - 8].cellState != GameCellStates.EMPTY && boardState [cellIndex - 11].cellState != GameCellStates.EMPTY) yield break;

			StartCoroutine (turretRight (cellIndex));
		}

		// Only an occupied centre cell needs the full-column check and robotMoveBack; an empty one
		// is turned into a turret directly.
		if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY) {
			if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY && boardState [cellIndex - 6].cellState != GameCellStates.EMPTY && boardState [cellIndex - 9].cellState != GameCellStates.EMPTY && boardState [cellIndex - 12].cellState != GameCellStates.EMPTY) yield break;
		
			StartCoroutine (robotMoveBack (cellIndex - 3));
		}

		// The centre cell changes 0.18 s after the start, later than turretLeft's 0.12 s.
		yield return new WaitForSeconds (.18f);

		// Marks the cell as TURRET and places it by index. TurretAnims is looked up among that
		// cell's children, so if there is none, enemyAnim is null and setting turretShootAnim
		// throws.
		SetCellState (cellIndex - 3, GameCellStates.TURRET);
		SetCellPositionWithIndex (boardState [cellIndex - 3], cellIndex - 3);

		GameCell enemy = boardState [cellIndex - 3];
		TurretAnims enemyAnim = enemy.GetComponentInChildren (typeof(TurretAnims)) as TurretAnims;
		enemyAnim.turretShootAnim = true;

		// The turret attacks from its own cell with turretDamage.
		StartCoroutine (genericAttack (cellIndex - 3, turretDamage, 5));
	}

	/// <summary>
	/// Places the diagonal-left turret at cellIndex-4. An occupant there is passed to
	/// robotMoveBack; after 0.12 s the cell is marked TURRET, placed, set shooting and started on
	/// genericAttack, the same steps robotTurret uses for the centre cell.
	/// </summary>
	public IEnumerator turretLeft(int cellIndex)
	{
		// An empty cell is turned into a turret without robotMoveBack.
		if (boardState [cellIndex - 4].cellState != GameCellStates.EMPTY) StartCoroutine (robotMoveBack (cellIndex - 4));

		yield return new WaitForSeconds (.12f);

		SetCellState (cellIndex - 4, GameCellStates.TURRET);
		SetCellPositionWithIndex (boardState [cellIndex - 4], cellIndex - 4);

		GameCell enemy = boardState [cellIndex - 4];
		TurretAnims enemyAnim = enemy.GetComponentInChildren (typeof(TurretAnims)) as TurretAnims;
		enemyAnim.turretShootAnim = true;

		StartCoroutine (genericAttack (cellIndex - 4, turretDamage, 5));
	}

}
