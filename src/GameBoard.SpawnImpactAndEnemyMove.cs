/*
 * Drives the board's animated events. spawnImpact plays a sound and places dust and a hole effect
 * over one of nine cells, and spawnTarget2 then switches that cell to TARGET after a delay.
 * enemyMove advances pieces one row (index + 3) by starting actualMove coroutines, which carry the
 * piece type and health into the next cell after a short dust effect. enemyMoved clears the
 * justMoved flag on occupied cells 9 to 11. Cells are read through boardState and changed through
 * SetCellState followed by SetCellPositionWithIndex.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class GameBoard : MonoBehaviour {

	//methods


	public virtual void spawnImpact( int cellIndex) {
		// The sound plays for any index, even one outside 0 to 8, for which no effect is spawned.
		if (audioOn)
			GetComponent<AudioSource>().PlayOneShot(enemyAppearsSFX, 0.4f);

		// Cells are laid out three per row, so index % 3 picks the lane and index / 3 the row;
		// e.g. cell 4 is lane 2, row 1, with its hole at (0, 175) and dust about 45 units to
		// either side.
		if (cellIndex == 0) {
			Instantiate(dust, new Vector2(-175 , 240), Quaternion.identity);
			Instantiate(dust, new Vector2(-130 , 210), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2(-130 , 270), Quaternion.identity);
			Instantiate(dust, new Vector2(-84 , 235), Quaternion.identity);
		}
		if (cellIndex == 3) {
			Instantiate(dust, new Vector2(-175 , 162), Quaternion.identity);
			Instantiate(dust, new Vector2(-130 , 135), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2(-130 , 175), Quaternion.identity);
			Instantiate(dust, new Vector2(-84 , 160), Quaternion.identity);
		}
		if (cellIndex == 6) {
			Instantiate(dust, new Vector2(-175 , 75), Quaternion.identity);
			Instantiate(dust, new Vector2(-130 , 46), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2(-130 , 80), Quaternion.identity);
			Instantiate(dust, new Vector2(-84 , 72), Quaternion.identity);
		}
		//lane 2
		if (cellIndex == 1) {
			Instantiate(dust, new Vector2(-45 , 240), Quaternion.identity);
			Instantiate(dust, new Vector2(0 , 210), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2(0 , 270), Quaternion.identity);
			Instantiate(dust, new Vector2(45 , 235), Quaternion.identity);
		}
		if (cellIndex == 4) {
			Instantiate(dust, new Vector2(-45 , 162), Quaternion.identity);
			Instantiate(dust, new Vector2(0 , 135), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2(0 , 175), Quaternion.identity);
			Instantiate(dust, new Vector2(45 , 160), Quaternion.identity);
		}
		if (cellIndex == 7) {
			Instantiate(dust, new Vector2(-45 , 75), Quaternion.identity);
			Instantiate(dust, new Vector2(0 , 46), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2(0 , 80), Quaternion.identity);
			Instantiate(dust, new Vector2(45 , 72), Quaternion.identity);
		}
		//lane 3
		if (cellIndex == 2) {
			Instantiate(dust, new Vector2(90 , 240), Quaternion.identity);
			Instantiate(dust, new Vector2(134 , 210), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2(134 , 270), Quaternion.identity);
			Instantiate(dust, new Vector2(180 , 235), Quaternion.identity);
		}
		if (cellIndex == 5) {
			Instantiate(dust, new Vector2(90 , 162), Quaternion.identity);
			Instantiate(dust, new Vector2(133 , 135), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2(133 , 175), Quaternion.identity);
			Instantiate(dust, new Vector2(180 , 160), Quaternion.identity);
		}
		if (cellIndex == 8) {
			Instantiate(dust, new Vector2(90 , 75), Quaternion.identity);
			Instantiate(dust, new Vector2(134 , 46), Quaternion.identity);
			Instantiate(greyHoleEntrance, new Vector2(134 , 80), Quaternion.identity);
			Instantiate(dust, new Vector2(180 , 72), Quaternion.identity);
		}

	}

	/// <summary>
	/// Must be run with StartCoroutine; the 0.15 s wait lets the impact effect show before the cell
	/// becomes a TARGET and is repositioned.
	/// </summary>
	public virtual IEnumerator spawnTarget2(int enemyLocation) {
		spawnImpact (enemyLocation);
		yield return new WaitForSeconds (0.15f);
		SetCellState (enemyLocation, GameCellStates.TARGET);
		SetCellPositionWithIndex (boardState [enemyLocation], enemyLocation);
	}


	/// <summary>
	/// Checks cells 8 down to 0 against the cell three ahead, so targets reach index 11 and
	/// boardState needs at least 12 entries.
	/// </summary>
	public virtual void enemyMove() {
		//finding. ememy and moving them
		//remember row 3 doesn't move
		for (int x = 8; x > -1; --x) {
			//need a bunch of bools so we can determined what is enemy, etc
			//boolean time!
			bool isWalker = boardState [x].cellState == GameCellStates.TURTLE
			             || boardState [x].cellState == GameCellStates.CROCODILE
			             || boardState [x].cellState == GameCellStates.DOG
			             || boardState [x].cellState == GameCellStates.TREE
			             || boardState [x].cellState == GameCellStates.HOSTAGE
			             || boardState [x].cellState == GameCellStates.HOSTAGE2
			             || boardState [x].cellState == GameCellStates.GOLEM;
			// Each actualMove changes states only after its first 0.2 s wait, so within one call a
			// cell being vacated still reads as occupied here; a piece advances at most one row,
			// and only into a cell that was already empty.
			bool cellAheadEmpty = boardState [x + 3].cellState == GameCellStates.EMPTY;

			//logic time
			if (isWalker && cellAheadEmpty)
				StartCoroutine (actualMove (x));
		}

		//frog move now separate code

		for (int x = 5; x > -1; --x) {
		
			//need a bunch of bools so we can determined what is enemy, etc
			//boolean time!
			bool isFrog = boardState [x].cellState == GameCellStates.FROG;
			// Frogs are checked only in cells 0 to 5, so a frog in row 2 never moves into cells 9
			// to 11; a frog matches no walker state, so it is never started twice.
			bool cellAheadEmpty = boardState [x + 3].cellState == GameCellStates.EMPTY;
		
			//logic time
			if (isFrog && cellAheadEmpty)
				StartCoroutine (actualMove (x));
		}
	}

	public virtual IEnumerator actualMove(int cellIndex) {
		GameCell enemy = boardState [cellIndex];
		GameCell enemyHP = enemy.GetComponent<GameCell>();
		// Health is captured before the source cell is emptied and written back to the destination
		// after its state is set, so the moved piece keeps its health.
		float HPholder = enemyHP.health;
		enemyHP.Lerp ();
		GameCellStates enemyType = enemyHP.cellState;

		// Three dust puffs around the piece's current position, offset by (0, +20), (+30, -10) and
		// (-30, -40).
		Instantiate(dust2, new Vector2((float) enemyHP.posX + 0 , (float) enemyHP.posY + 20), Quaternion.identity);
		Instantiate(dust2, new Vector2((float) enemyHP.posX + 30 , (float) enemyHP.posY - 10), Quaternion.identity);
		Instantiate(dust2, new Vector2((float) enemyHP.posX - 30 , (float) enemyHP.posY - 40), Quaternion.identity);

		yield return new WaitForSeconds (0.2f);
		// The source is cleared before the destination is set, and each cell is repositioned right
		// after its state changes.
		SetCellState (cellIndex, GameCellStates.EMPTY);
		SetCellPositionWithIndex (boardState [cellIndex], cellIndex);
		SetCellState (cellIndex + 3, enemyType);
		SetCellPositionWithIndex (boardState [cellIndex + 3], cellIndex + 3);
		yield return new WaitForSeconds (0.1f);
		GameCell enemy2 = boardState [cellIndex + 3];
		GameCell enemyHP2 = enemy2.GetComponent<GameCell>();
		enemyHP2.health = HPholder;

		//it is anim time :D
		if ((boardState[cellIndex+3].cellState == GameCellStates.HOSTAGE2) && (cellIndex + 3) >= 9 || (boardState[cellIndex+3].cellState == GameCellStates.HOSTAGE) && (cellIndex + 3) >= 9) {
			MushroomAnims enemyAnim = enemy2.GetComponentInChildren<MushroomAnims>();
			enemyAnim.mushCheer = true;
		}

	}

	public virtual void enemyMoved() {
		// Only cells 9 to 11 are reset; empty and TURRET cells are skipped.
		for (int x = 9; x < 12; ++x) {
			if ((boardState [x].cellState == GameCellStates.EMPTY)
			    || (boardState [x].cellState == GameCellStates.TURRET))
				continue;
			GameCell enemy2 = boardState [x];
			enemy2.justMoved = false;
		}
	}



}
