/*
 * Runs a turret attack that lands two cells before a given index. Any occupant there is shoved
 * back along cells three indices apart, together with up to two occupants queued behind it. The
 * freed cell then becomes a turret that fires through genericAttack. turretRight starts
 * robotMoveBack as a parallel coroutine and waits longer than it does, so when a push happens it
 * ends before the turret is written. Each moved occupant keeps its type and health, which are
 * captured before the cells are rewritten. turretClear later empties any turret left in cells 9 to
 * 11.
 */
using UnityEngine;
using System.Collections;

public partial class GameBoard : MonoBehaviour
{
	/// <summary>
	/// The target is cellIndex-2, so cellIndex 11 targets cell 9. The 0.24 s wait outlasts
	/// robotMoveBack's 0.11 or 0.12 s wait. When a push happens, that coroutine has already emptied
	/// the cell before it is set to TURRET here; a shorter wait would let the push overwrite the
	/// turret.
	/// </summary>
	public virtual IEnumerator turretRight(int cellIndex){
		if (boardState[cellIndex-2].cellState!=GameCellStates.EMPTY){
			StartCoroutine(robotMoveBack(cellIndex-2));
		}
		yield return new WaitForSeconds(0.24f);	
		SetCellState(cellIndex-2, GameCellStates.TURRET);
		SetCellPositionWithIndex(boardState[cellIndex-2], cellIndex-2);
		
		
		GameCell enemy = boardState[cellIndex-2];
		// The cell or one of its children must carry a TurretAnims once it is in the TURRET state.
		// The value 5 is passed to genericAttack unchanged.
		TurretAnims enemyAnim = enemy.GetComponentInChildren<TurretAnims>();
		enemyAnim.turretShootAnim = true; 
		StartCoroutine(genericAttack(cellIndex-2, turretDamage, 5));
		
	}
	
	/// <summary>
	/// Only the first branch whose check holds runs. It finds the nearest empty cell 3, 6 or 9
	/// indices back and shifts the whole occupied chain one step of 3 toward it; if none of those
	/// cells is empty, nothing moves. For example, pushed from 11 with 8 occupied and 5 empty, 11
	/// moves to 8 and 8's occupant moves to 5.
	/// </summary>
	public virtual IEnumerator robotMoveBack(int cellIndex){
		GameCell enemy = boardState[cellIndex];
		GameCell enemyHP = enemy.GetComponent<GameCell>();
		// Type and health are read before any SetCellState call so they can be restored on the
		// destination cell afterwards.
		float HPholder = enemyHP.health;
		GameCellStates enemyType = enemyHP.cellState;
		
		if (boardState[cellIndex-3].cellState==GameCellStates.EMPTY){ 
			enemyHP.LerpBack();
			Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY+20), Quaternion.identity);
			Instantiate(dust2, new Vector2(enemyHP.posX+30, enemyHP.posY+10), Quaternion.identity);
			Instantiate(dust2, new Vector2(enemyHP.posX-30, enemyHP.posY+40), Quaternion.identity);
			
			yield return new WaitForSeconds(0.11f);
			// The source is emptied only after the lerp and dust have had time to play, and before
			// its occupant is written to the destination.
			SetCellState(cellIndex, GameCellStates.EMPTY);
			SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
			

			SetCellState(cellIndex-3, enemyType);
			SetCellPositionWithIndex(boardState[cellIndex-3], cellIndex-3);
			GameCell enemy2 = boardState[cellIndex-3];
			GameCell enemyHP2 = enemy2.GetComponent<GameCell>();
			enemyHP2.health = HPholder;
		}
		else if(boardState[cellIndex-6].cellState==GameCellStates.EMPTY){
			
			GameCell enemy3 = boardState[cellIndex-3];
			GameCell enemyHP3 = enemy3.GetComponent<GameCell>();
			float HPholder3 = enemyHP3.health;
			GameCellStates enemyType3 = enemyHP3.cellState;
			enemyHP.LerpBack();
			enemyHP3.LerpBack();
			Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY+20), Quaternion.identity);
			Instantiate(dust2, new Vector2(enemyHP.posX+30, enemyHP.posY+10), Quaternion.identity);
			Instantiate(dust2, new Vector2(enemyHP.posX-30, enemyHP.posY+40), Quaternion.identity);
			yield return new WaitForSeconds(0.12f);
			SetCellState(cellIndex, GameCellStates.EMPTY);
			SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
			

			// Writing the pushed type into cellIndex-3 replaces the occupant already there, which
			// is why that occupant's type and health were saved in enemyType3 and HPholder3 first.
			SetCellState(cellIndex-3, enemyType);
			SetCellPositionWithIndex(boardState[cellIndex-3], cellIndex-3);
			SetCellState(cellIndex-6, enemyType3);
			SetCellPositionWithIndex(boardState[cellIndex-6], cellIndex-6);
			
			GameCell enemy2 = boardState[cellIndex-3];
			GameCell enemyHP2 = enemy2.GetComponent<GameCell>();
			enemyHP2.health = HPholder;
			
			GameCell enemy4 = boardState[cellIndex-6];
			GameCell enemyHP4 = enemy4.GetComponent<GameCell>();
			enemyHP4.health = HPholder3;
			
		}
		else if(boardState[cellIndex-9].cellState==GameCellStates.EMPTY){
			GameCell enemy7 = boardState[cellIndex-3];
			GameCell enemyHP7 = enemy7.GetComponent<GameCell>();
			float HPholder7 = enemyHP7.health;
			GameCellStates enemyType7 = enemyHP7.cellState;
			GameCell enemy8 = boardState[cellIndex-6];
			GameCell enemyHP8 = enemy8.GetComponent<GameCell>();
			float HPholder8 = enemyHP8.health;
			GameCellStates enemyType8 = enemyHP8.cellState;
			enemyHP.LerpBack();
			enemyHP7.LerpBack();
			enemyHP8.LerpBack();
			Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY+20), Quaternion.identity);
			Instantiate(dust2, new Vector2(enemyHP.posX+30, enemyHP.posY+10), Quaternion.identity);
			Instantiate(dust2, new Vector2(enemyHP.posX-30, enemyHP.posY+40), Quaternion.identity);
			yield return new WaitForSeconds(0.12f);
			SetCellState(cellIndex, GameCellStates.EMPTY);
			SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
			

			SetCellState(cellIndex-3, enemyType);
			SetCellPositionWithIndex(boardState[cellIndex-3], cellIndex-3);
			SetCellState(cellIndex-6, enemyType7);
			SetCellPositionWithIndex(boardState[cellIndex-6], cellIndex-6);
			SetCellState(cellIndex-9, enemyType8);
			SetCellPositionWithIndex(boardState[cellIndex-9], cellIndex-9);
			
			GameCell enemy3 = boardState[cellIndex-3];
			GameCell enemyHP3 = enemy3.GetComponent<GameCell>();
			enemyHP3.health = HPholder;
			
			GameCell enemy5 = boardState[cellIndex-6];
			GameCell enemyHP5 = enemy5.GetComponent<GameCell>();
			enemyHP5.health = HPholder7;
			
			GameCell enemy6 = boardState[cellIndex-9];
			GameCell enemyHP6 = enemy6.GetComponent<GameCell>();
			enemyHP6.health = HPholder8;
			
			
		}
	}
	
	public virtual IEnumerator turretClear()
	{
		yield return new WaitForSeconds(1.2f);
		for (int i = 9; i < 12; i++) {
			if (boardState[i].cellState == GameCellStates.TURRET)
			{
				SetCellState(i, GameCellStates.EMPTY);
				SetCellPositionWithIndex(boardState[i], i);
			}
		}
	}
	

}
