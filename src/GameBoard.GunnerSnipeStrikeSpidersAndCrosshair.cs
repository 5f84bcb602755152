/*
 * Runs board-wide skill attacks as coroutines on a grid whose cells 0 to 11 sit three to a row, so
 * index % 3 is the column and a step of 3 moves one row. Each attack takes the attacker's
 * cellIndex, which the -12 offsets need to be at least 12. It spawns effect prefabs at each
 * affected cell's posX/posY and starts enemyHit with its own damage field. The snipe, eagle and
 * crosshair attacks first walk up the attacker's column to an occupied cell, then pass that cell
 * to a routine that spreads effects to its neighbours. Timing comes only from WaitForSeconds, so
 * the IEnumerator methods must be started with StartCoroutine.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class GameBoard : MonoBehaviour {
	
	/// <summary>
	/// Fires three volleys over cells 6 to 11 plus cellIndex - 9, but only the first volley calls
	/// enemyHit; the two later ones, 0.15 s apart, only spawn impact effects. For cellIndex 12 the
	/// loop skips 8 and 11 (column 2), for 14 it skips 6 and 9 (column 0), and 13 covers all six
	/// cells. Damage depends only on the cell not being EMPTY.
	/// </summary>
	public virtual IEnumerator blackGunner(int cellIndex){
		GetComponent<AudioSource>().PlayOneShot(machineGunSFX, 0.6F);
		
		yield return new WaitForSeconds (0.2F);
		
		for (int i = 11; i > 5; i--) {
			
			if (cellIndex == 12 && (i == 8 || i == 11))
				continue;
			if (cellIndex == 14 && (i == 6 || i == 9))
				continue;
			GameCell cmp = boardState [i];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			
			
			Instantiate (blackCopSkillImpactGround, new Vector2 (a.posX, a.posY - 20), Quaternion.identity);
			if (boardState [i].cellState != GameCellStates.EMPTY)
				StartCoroutine (enemyHit (i, blackCopSkillDamage));
		}
		
		// This is the single cell one row further up in the attacker's own column: cellIndex 12
		// gives 3, 13 gives 4 and 14 gives 5.
		GameCell cmp1 = boardState [cellIndex - 9];
		
		GameCell a1 = (GameCell)cmp1.GetComponent (typeof(GameCell));
		
		Instantiate (blackCopSkillImpactGround, new Vector2 (a1.posX, a1.posY - 20), Quaternion.identity);
		if (boardState [cellIndex - 9].cellState != GameCellStates.EMPTY)
			StartCoroutine (enemyHit (cellIndex - 9, blackCopSkillDamage));
		
		yield return new WaitForSeconds (0.15F);
		
		// The repeat volleys redraw the same cells with the same column skips but start no
		// enemyHit.
		for (int i = 11; i > 5; i--) {
			
			if (cellIndex == 12 && (i == 8 || i == 11))
				continue;
			if (cellIndex == 14 && (i == 6 || i == 9))
				continue;
			GameCell cmp = boardState [i];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			
			Instantiate (blackCopSkillImpactGround, new Vector2 (a.posX, a.posY - 20), Quaternion.identity);
		}
		
		cmp1 = boardState [cellIndex - 9];
		
		a1 = (GameCell)cmp1.GetComponent (typeof(GameCell));
		
		Instantiate (blackCopSkillImpactGround, new Vector2 (a1.posX, a1.posY - 20), Quaternion.identity);
		
		yield return new WaitForSeconds (0.15F);
		
		for (int i = 11; i > 5; i--) {
			
			if (cellIndex == 12 && (i == 8 || i == 11))
				continue;
			if (cellIndex == 14 && (i == 6 || i == 9))
				continue;
			GameCell cmp = boardState [i];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			
			Instantiate (blackCopSkillImpactGround, new Vector2 (a.posX, a.posY - 20), Quaternion.identity);
		}
		
		cmp1 = boardState [cellIndex - 9];
		
		a1 = (GameCell)cmp1.GetComponent (typeof(GameCell));
		
		Instantiate (blackCopSkillImpactGround, new Vector2 (a1.posX, a1.posY - 20), Quaternion.identity);
		
	}
	
	
	/// <summary>
	/// Hits only the nearest occupied cell up the attacker's column, checking cellIndex - 3, - 6, -
	/// 9 and - 12 in that order. Each branch ends in yield break, so farther cells are never tested
	/// once one matches. The first probe also passes over TURRET cells; the later probes skip only
	/// EMPTY ones. For example, cellIndex 13 probes 10, 7, 4 and then 1. If all four cells are
	/// empty, only the sound plays.
	/// </summary>
	public virtual IEnumerator blondeSnipe(int cellIndex){
		yield return new WaitForSeconds (0.2F);
		GetComponent<AudioSource>().PlayOneShot(energyBeamSFX, 0.6F);
		
		if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.TURRET) {
			GameCell cmp = boardState [cellIndex - 3];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			
			// The beam spawns 250 units above the target, and the ring follows 0.15 s later, just
			// before the damage and the splash routine start.
			Instantiate (energyBeam, new Vector2 (a.posX, a.posY + 250), Quaternion.identity);
			
			yield return new WaitForSeconds (0.15F);
			
			Instantiate (greenRing, new Vector2 (a.posX, a.posY - 30), Quaternion.identity);
			
			StartCoroutine (enemyHit (cellIndex - 3, blondeCopSkillDamage));
			// snipeManager runs alongside and adds splash damage to the target's neighbours after
			// its own 0.15 s delay.
			StartCoroutine(snipeManager(cellIndex - 3));
			yield break;
		}
		// From this step on, a TURRET cell counts as a target.
		if (boardState [cellIndex - 6].cellState != GameCellStates.EMPTY) {
			GameCell cmp = boardState [cellIndex - 6];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			
			Instantiate (energyBeam, new Vector2 (a.posX, a.posY + 250), Quaternion.identity);
			
			yield return new WaitForSeconds (0.15F);
			
			Instantiate (greenRing, new Vector2 (a.posX, a.posY - 30), Quaternion.identity);
			
			StartCoroutine (enemyHit (cellIndex - 6, blondeCopSkillDamage));
			StartCoroutine(snipeManager(cellIndex - 6));
			
			yield break;
		}
		if (boardState [cellIndex - 9].cellState != GameCellStates.EMPTY) {
			GameCell cmp = boardState [cellIndex - 9];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			
			Instantiate (energyBeam, new Vector2 (a.posX, a.posY + 250), Quaternion.identity);
			
			yield return new WaitForSeconds (0.15F);
			
			Instantiate (greenRing, new Vector2 (a.posX, a.posY - 30), Quaternion.identity);
			
			StartCoroutine (enemyHit (cellIndex - 9, blondeCopSkillDamage));
			StartCoroutine(snipeManager(cellIndex - 9));
			
			yield break;
		}
		if (boardState [cellIndex - 12].cellState != GameCellStates.EMPTY) {
			GameCell cmp = boardState [cellIndex - 12];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			
			Instantiate (energyBeam, new Vector2 (a.posX, a.posY + 250), Quaternion.identity);
			
			yield return new WaitForSeconds (0.15F);
			
			Instantiate (greenRing, new Vector2 (a.posX, a.posY - 30), Quaternion.identity);
			
			StartCoroutine (enemyHit (cellIndex - 12, blondeCopSkillDamage));
			StartCoroutine(snipeManager(cellIndex - 12));
			
			yield break;
		}
	}
	
	/// <summary>
	/// Deals blondeCopSkillDamage to the four orthogonal neighbours of cellIndex on the 0 to 11
	/// grid, with each direction guarded against leaving the grid. Up needs an index of 3 or more
	/// and down needs 8 or less; left is skipped in column 0 and right in column 2. For example, 4
	/// hits 1, 7, 3 and 5, while 9 hits only 6 and 10. No cell state is checked here, so rings and
	/// enemyHit go to empty neighbours as well.
	/// </summary>
	public virtual IEnumerator snipeManager(int cellIndex){
		yield return new WaitForSeconds (0.15F);
		
		if (cellIndex >= 3) {
			GameCell cmp = boardState [cellIndex - 3];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			
			Instantiate (greenRing, new Vector2 (a.posX, a.posY - 30), Quaternion.identity);
			StartCoroutine (enemyHit (cellIndex - 3, blondeCopSkillDamage));
		}
		if (cellIndex <= 8) {
			GameCell cmp = boardState [cellIndex + 3];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			
			Instantiate (greenRing, new Vector2 (a.posX, a.posY - 30), Quaternion.identity);
			StartCoroutine (enemyHit (cellIndex + 3, blondeCopSkillDamage));
		}

		// A column 0 cell has no left neighbour; cellIndex - 1 would land on the end of the
		// previous row.
		if(cellIndex != 0 && cellIndex != 3 && cellIndex != 6 && cellIndex != 9){
			GameCell cmp = boardState [cellIndex - 1];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			
			Instantiate (greenRing, new Vector2 (a.posX, a.posY - 30), Quaternion.identity);
			StartCoroutine (enemyHit (cellIndex - 1, blondeCopSkillDamage));
		}
		if(cellIndex != 2 && cellIndex != 5 && cellIndex != 8 && cellIndex != 11){
			GameCell cmp = boardState [cellIndex + 1];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			
			Instantiate (greenRing, new Vector2 (a.posX, a.posY - 30), Quaternion.identity);
			StartCoroutine (enemyHit (cellIndex +1, blondeCopSkillDamage));
		}
	}
	
	/// <summary>
	/// Drops a blade on each of the four cells up the attacker's column, 0.07 s apart, and damages
	/// every occupied one rather than stopping at the first. The strike counter lets eagleManager
	/// start only for the nearest occupied cell, so the row sweep happens at most once per call.
	/// </summary>
	public virtual IEnumerator eagleStrike(int cellIndex){
		var strike = 0;
		yield return new WaitForSeconds (0.15F);
		GetComponent<AudioSource>().PlayOneShot (quakeSFX, 0.6F);
		// Only the first cell, cellIndex - 3, is spared both blade and damage when it holds a
		// TURRET; the three farther cells get a blade whatever their state.
		if(boardState [cellIndex - 3].cellState != GameCellStates.TURRET){
			GameCell cmp = boardState [cellIndex - 3];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			
			Instantiate (razerBlade, new Vector2 (a.posX, a.posY - 20), Quaternion.identity);
		}
		if (boardState [cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.TURRET) {
			StartCoroutine (enemyHit (cellIndex - 3, eagleCopSkillDamage));
			StartCoroutine(eagleManager(cellIndex - 3));
			strike++;
		}
		yield return new WaitForSeconds (0.07F);

		GameCell cmp1 = boardState [cellIndex - 6];
		
		GameCell a1 = (GameCell)cmp1.GetComponent (typeof(GameCell));
		
		Instantiate (razerBlade, new Vector2 (a1.posX, a1.posY - 20), Quaternion.identity);
		if (boardState [cellIndex - 6].cellState != GameCellStates.EMPTY) {
			StartCoroutine (enemyHit (cellIndex - 6, eagleCopSkillDamage));
			// strike is still 0 only when no nearer cell was occupied. For cellIndex 13 with 10
			// empty and 7 occupied, the sweep runs on 7's row, cells 6 to 8.
			if (strike == 0) {
				StartCoroutine(eagleManager (cellIndex - 6));
				strike++;
			}
		}
		yield return new WaitForSeconds (0.07F);
		cmp1 = boardState [cellIndex - 9];
		
		a1 = (GameCell)cmp1.GetComponent (typeof(GameCell));
		
		Instantiate (razerBlade, new Vector2 (a1.posX, a1.posY - 20), Quaternion.identity);
		if (boardState [cellIndex - 9].cellState != GameCellStates.EMPTY) {
			StartCoroutine (enemyHit (cellIndex - 9, eagleCopSkillDamage));
			if (strike == 0) {
				StartCoroutine(eagleManager (cellIndex - 9));
				strike++;
			}
		}
		yield return new WaitForSeconds (0.07F);
		cmp1 = boardState [cellIndex - 12];
		
		a1 = (GameCell)cmp1.GetComponent (typeof(GameCell));
		
		Instantiate (razerBlade, new Vector2 (a1.posX, a1.posY - 20), Quaternion.identity);
		if (boardState [cellIndex - 12].cellState != GameCellStates.EMPTY) {
			StartCoroutine (enemyHit (cellIndex - 12, eagleCopSkillDamage));
			if (strike == 0) {
				StartCoroutine(eagleManager (cellIndex - 12));
				strike++;
			}
		}
	}
	
	/// <summary>
	/// Sweeps the row of cellIndex outward from it, choosing the branch by column. Column 0 hits
	/// the two cells to its right one by one, column 1 hits both sides at once, and column 2 hits
	/// the two cells to its left one by one. TURRET cells get neither blade nor damage. An index
	/// outside 0 to 11 matches no branch and does nothing.
	/// </summary>
	public virtual IEnumerator eagleManager(int cellIndex){
		yield return new WaitForSeconds (0.07F);
		
		if (cellIndex == 0 || cellIndex == 3 || cellIndex == 6 || cellIndex == 9) {
			
			// For example, cellIndex 3 visits 4 and then 5, with 0.07 s between them.
			for (var i = cellIndex+1; i < cellIndex+3; i++) {
				if(boardState [i].cellState == GameCellStates.TURRET)
					continue;
				GameCell cmp = boardState [i];
				
				
				GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
				
				Instantiate (razerBlade, new Vector2 (a.posX, a.posY - 20), Quaternion.identity);
				
				if (boardState [i].cellState != GameCellStates.EMPTY && boardState[i].cellState != GameCellStates.TURRET)
					StartCoroutine (enemyHit (i, eagleCopSkillDamage));
				yield return new WaitForSeconds (0.07F);
			}
		}

		else if(cellIndex == 1 || cellIndex == 4 || cellIndex == 7 || cellIndex == 10){
			
			if(boardState [cellIndex - 1].cellState != GameCellStates.TURRET){
			GameCell cmp1 = boardState [cellIndex-1];
			
			GameCell a1 = (GameCell)cmp1.GetComponent (typeof(GameCell));
			
			Instantiate (razerBlade, new Vector2 (a1.posX, a1.posY - 20), Quaternion.identity);
			
			if (boardState [cellIndex - 1].cellState != GameCellStates.EMPTY  && boardState [cellIndex - 1].cellState != GameCellStates.TURRET)
				StartCoroutine (enemyHit (cellIndex - 1, eagleCopSkillDamage));
			}
			if(boardState [cellIndex + 1].cellState != GameCellStates.TURRET){
			GameCell cmp2 = boardState [cellIndex+1];
			
			GameCell a2 = (GameCell)cmp2.GetComponent (typeof(GameCell));
			
			Instantiate (razerBlade, new Vector2 (a2.posX, a2.posY - 20), Quaternion.identity);
			
			if (boardState [cellIndex + 1].cellState != GameCellStates.EMPTY  && boardState [cellIndex + 1].cellState != GameCellStates.TURRET)
				StartCoroutine (enemyHit (cellIndex + 1, eagleCopSkillDamage));
			}
		}
		
		else if(cellIndex == 2 || cellIndex == 5 || cellIndex == 8 || cellIndex == 11){
			// The loop counts down, so cellIndex 8 visits 7 and then 6.
			for (var i = cellIndex-1; i > cellIndex-3; i--){
				if(boardState [i].cellState == GameCellStates.TURRET)
					continue;
				GameCell cmp3 = boardState [i];
				
				GameCell a3 = (GameCell)cmp3.GetComponent (typeof(GameCell));
				
				Instantiate (razerBlade, new Vector2 (a3.posX, a3.posY - 20), Quaternion.identity);
				if (boardState [i].cellState != GameCellStates.EMPTY && boardState [i].cellState != GameCellStates.TURRET)
					StartCoroutine (enemyHit (i, eagleCopSkillDamage));
				
				yield return new WaitForSeconds (0.07F);
			}
		}
		
	}
	
	/// <summary>
	/// Covers cells 3 to 11 with explosions at once, then after 0.4 s damages each occupied cell in
	/// the same set. For cellIndex 12, column 2 (5, 8, 11) is left out; for 14, column 0 (3, 6, 9)
	/// is left out; 13 covers all nine cells. The first loop skips TURRET cells for the visual
	/// only, while the damage loop tests for EMPTY alone.
	/// </summary>
	public virtual IEnumerator pinkRobotSpiders(int cellIndex){
		for (int i = 3; i < 12; i++) {
			
			if(boardState [i].cellState == GameCellStates.TURRET)
				continue;
			if (cellIndex == 12 && (i == 5 || i == 8 || i == 11))
				continue;
			if (cellIndex == 14 && (i == 3 || i == 6 || i == 9))
				continue;
			GameCell cmp = boardState [i];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			
			
			Instantiate (spiderExplosion, new Vector2 (a.posX, a.posY - 10), Quaternion.identity);
		}
		
		GetComponent<AudioSource>().PlayOneShot (pinkRobotSkillSFX, 0.7F);
		yield return new WaitForSeconds (0.4F);
		GetComponent<AudioSource>().PlayOneShot (mineExplosionSFX, 0.6F);
		
		// The if statement is the whole loop body, so each continue below moves on to the next i.
		for (int i = 3; i < 12; i++)
		if (boardState [i].cellState != GameCellStates.EMPTY) {
			if (cellIndex == 12 && (i == 5 || i == 8 || i == 11))
				continue;
			if (cellIndex == 14 && (i == 3 || i == 6 || i == 9))
				continue;
			StartCoroutine(enemyHit (i, pinkRobotSkillDamage));
		}
	}
	
	/// <summary>
	/// Uses the same nearest-occupied-cell search as blondeSnipe over cellIndex - 3, - 6, - 9 and -
	/// 12, excluding TURRET only at the first step. The target and its marked neighbours get
	/// crosshairs at once. After 0.2 s the impact spawns 50 units below the target, enemyHit starts
	/// for the target alone, and cowboyImpactManager starts for it.
	/// </summary>
	public virtual IEnumerator cowboyCrosshair(int cellIndex){
		if(boardState [cellIndex-3].cellState != GameCellStates.EMPTY && boardState [cellIndex-3].cellState != GameCellStates.TURRET){
			GameCell cmp = boardState [cellIndex-3];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			
			
			Instantiate (crosshair, new Vector2 (a.posX, a.posY), Quaternion.identity);
			// crosshairManager is a plain method, so the neighbour crosshairs are placed before
			// the wait, together with the target's.
			crosshairManager(cellIndex-3);
			yield return new WaitForSeconds (0.2f);
			
			Instantiate (cowboySkillImpact, new Vector2 (a.posX, a.posY - 50), Quaternion.identity);
			StartCoroutine (enemyHit (cellIndex-3, cowboyCopSkillDamage));
			StartCoroutine(cowboyImpactManager(cellIndex-3));
			yield break;
		}
		// From here on, a TURRET cell can be chosen as the target.
		if(boardState [cellIndex-6].cellState != GameCellStates.EMPTY){
			GameCell cmp = boardState [cellIndex-6];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			
			Instantiate (crosshair, new Vector2 (a.posX, a.posY), Quaternion.identity);
			crosshairManager(cellIndex-6);
			yield return new WaitForSeconds (0.2f);
			
			Instantiate (cowboySkillImpact, new Vector2 (a.posX, a.posY - 50), Quaternion.identity);
			StartCoroutine (enemyHit (cellIndex-6, cowboyCopSkillDamage));
			StartCoroutine(cowboyImpactManager(cellIndex-6));
			
			yield break;
		}
		if(boardState [cellIndex-9].cellState != GameCellStates.EMPTY){
			GameCell cmp = boardState [cellIndex-9];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			
			Instantiate (crosshair, new Vector2 (a.posX, a.posY), Quaternion.identity);
			crosshairManager(cellIndex-9);
			yield return new WaitForSeconds (0.2f);
			
			Instantiate (cowboySkillImpact, new Vector2 (a.posX, a.posY - 50), Quaternion.identity);
			StartCoroutine (enemyHit (cellIndex-9, cowboyCopSkillDamage));
			StartCoroutine(cowboyImpactManager(cellIndex-9));
			
			yield break;
		}
		if(boardState [cellIndex-12].cellState != GameCellStates.EMPTY){
			GameCell cmp = boardState [cellIndex-12];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			
			Instantiate (crosshair, new Vector2 (a.posX, a.posY), Quaternion.identity);
			crosshairManager(cellIndex-12);
			yield return new WaitForSeconds (0.2f);
			
			Instantiate (cowboySkillImpact, new Vector2 (a.posX, a.posY - 50), Quaternion.identity);
			StartCoroutine (enemyHit (cellIndex-12, cowboyCopSkillDamage));
			StartCoroutine(cowboyImpactManager(cellIndex-12));
			
			yield break;
		}
	}
	
	/// <summary>
	/// Only places markers and never deals damage. It puts a crosshair on each occupied, non-TURRET
	/// cell above, below, left and right of cellIndex, and on the two diagonals toward lower
	/// indices (cellIndex - 4 and - 2). For example, 4 can mark 1, 7, 3, 0, 5 and 2. By contrast, 9
	/// can mark only 6, 10 and 7.
	/// </summary>
	public virtual void crosshairManager(int cellIndex){
		if(cellIndex >= 3 && boardState [cellIndex-3].cellState != GameCellStates.TURRET && boardState [cellIndex-3].cellState != GameCellStates.EMPTY){
			GameCell cmp = boardState [cellIndex-3];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			Instantiate (crosshair, new Vector2 (a.posX, a.posY), Quaternion.identity);
		}
		if(cellIndex <= 8 && boardState [cellIndex+3].cellState != GameCellStates.TURRET && boardState [cellIndex+3].cellState != GameCellStates.EMPTY){
			GameCell cmp = boardState [cellIndex+3];
			
			GameCell a = (GameCell)cmp.GetComponent (typeof(GameCell));
			Instantiate (crosshair, new Vector2 (a.posX, a.posY), Quaternion.identity);
		}
		
		// The default case covers cells outside column 0, so a left neighbour exists. The inner
		// switch then drops 1 and 2, whose up-left index would be negative.
		switch(cellIndex){
		default:
			if(boardState [cellIndex-1].cellState != GameCellStates.TURRET && boardState [cellIndex-1].cellState != GameCellStates.EMPTY){
				GameCell cmp1 = boardState [cellIndex-1];
				
				GameCell a1 = (GameCell)cmp1.GetComponent (typeof(GameCell));
				Instantiate (crosshair, new Vector2 (a1.posX, a1.posY), Quaternion.identity);
			}
			
			switch(cellIndex){
			default:
				// cellIndex - 4 is one row up and one column left; for example, 7 gives 3.
				if(boardState [cellIndex-4].cellState != GameCellStates.TURRET && boardState [cellIndex-4].cellState != GameCellStates.EMPTY){
					GameCell cmp3 = boardState [cellIndex-4];
					
					GameCell a3 = (GameCell)cmp3.GetComponent (typeof(GameCell));
					Instantiate (crosshair, new Vector2 (a3.posX, a3.posY), Quaternion.identity);
				}
				break;
			case 1:
				break;
			case 2:
				break;
				
			}
			break;
			
		case 0:
			break;
			
		case 3:
			break;
			
		case 6:
			break;
			
		case 9:
			break;
		}
		
		// The default case covers cells outside column 2, so a right neighbour exists. The inner
		// switch then drops 0 and 1, whose up-right index would fall below 0.
		switch(cellIndex){
		default:
			if(boardState [cellIndex+1].cellState != GameCellStates.TURRET && boardState [cellIndex+1].cellState != GameCellStates.EMPTY){
				GameCell cmp2 = boardState [cellIndex+1];
				
				GameCell a2 = (GameCell)cmp2.GetComponent (typeof(GameCell));
				Instantiate (crosshair, new Vector2 (a2.posX, a2.posY), Quaternion.identity);
			}
			
			switch(cellIndex){
			default:
				// cellIndex - 2 is one row up and one column right; for example, 6 gives 4.
				if(boardState [cellIndex-2].cellState != GameCellStates.TURRET && boardState [cellIndex-2].cellState != GameCellStates.EMPTY){
					GameCell cmp4 = boardState [cellIndex-2];
					
					GameCell a4 = (GameCell)cmp4.GetComponent (typeof(GameCell));
					Instantiate (crosshair, new Vector2 (a4.posX, a4.posY), Quaternion.identity);
				}
				break;
			case 0:
				break;
			case 1:
				break;
				
			}
			break;
			
		case 2:
			break;
			
		case 5:
			break;
			
		case 8:
			break;
			
		case 11:
			break;
		}
	}
}
