using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Random = UnityEngine.Random;

public partial class GameBoard : MonoBehaviour 
{
    /// <summary>
    /// Drops a character into a board cell: impact effect first, then after a short pause the cell
    /// becomes TARGET and its object is moved to that index's position.
    /// </summary>
    IEnumerator Spawner(int enemyLocation)
    {
        spawnImpact(enemyLocation);
        yield return new WaitForSeconds(0.15f);
        SetCellState(enemyLocation, GameCellStates.TARGET);
        SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
        yield return null;
    }
    
    IEnumerator Revive()
    {
    	// space1
    	GetComponent<AudioSource>().Stop();
    	GetComponent<AudioSource>().volume = 0.6f;
    	GetComponent<AudioSource>().PlayOneShot(healSFX, 0.6f);
        Instantiate(reviveBeam, new Vector2(-130, 160), Quaternion.identity);
        yield return new WaitForSeconds(0.15f);
        // Spawner is an iterator, so calling it without StartCoroutine runs none of its body; cell
        // 12 is only set if this is started as a coroutine.
        Spawner(12);

        // space2
        Instantiate(reviveBeam, new Vector2(0, 160), Quaternion.identity);
        yield return new WaitForSeconds(0.15f);
        Spawner(13);

        // space3
        GetComponent<AudioSource>().PlayOneShot(healSFX, 0.6f);
        Instantiate(reviveBeam, new Vector2(130, 160), Quaternion.identity);
        yield return new WaitForSeconds(0.15f);
        Spawner(14);

        // space4
        Instantiate(reviveBeam, new Vector2(0, 40), Quaternion.identity);
        yield return new WaitForSeconds(0.15f);
        Spawner(15);
        
        // allowed to move
        canMove = true;
        showHealth = true;
    }
    
    /// <summary>
    /// Clears the four player cells 12 to 15 one by one, then flags the mission as failed and
    /// resets state.
    /// </summary>
    IEnumerator gameOver()
    {
    	StartCoroutine(turretClear());
    	GetComponent<AudioSource>().PlayOneShot(playerDeadSFX, 0.5f);
    	// Input and health bars are turned off first so nothing can be swapped while cells are
    	// being emptied.
    	canMove = false;
    	showHealth = false;
    	yield return new WaitForSeconds(0.25f);
    	
    	gameOverJingle = true;
    	if(audioOn == true){
    		// Range with int bounds excludes the upper bound, so i is 0 or 1 and each jingle has
    		// an even chance.
    		var i = UnityEngine.Random.Range(0, 2);
    
    		if(i == 0){
    			GetComponent<AudioSource>().PlayOneShot(gameOverSound, 0.5f);
    		}else{
    			GetComponent<AudioSource>().PlayOneShot(gameOverSound2, 0.5f);
    		}
    	}
    	yield return new WaitForSeconds(0.25f);
    	
    	// space1
    	Instantiate(enemyDeath, new Vector2(-130, -180), Quaternion.identity);
        SetCellState(12, GameCellStates.EMPTY);
        SetCellPositionWithIndex(boardState[12], 12);
        yield return new WaitForSeconds(0.1f);
        
        // space2
    	Instantiate(enemyDeath, new Vector2(0, -180), Quaternion.identity);
        SetCellState(13, GameCellStates.EMPTY);
        SetCellPositionWithIndex(boardState[13], 13);
        yield return new WaitForSeconds(0.1f);

        // space3
    	Instantiate(enemyDeath, new Vector2(130, -180), Quaternion.identity);
        SetCellState(14, GameCellStates.EMPTY);
        SetCellPositionWithIndex(boardState[14], 14);
        yield return new WaitForSeconds(0.1f);

        // space4
    	Instantiate(enemyDeath, new Vector2(0, -300), Quaternion.identity);
        SetCellState(15, GameCellStates.EMPTY);
        SetCellPositionWithIndex(boardState[15], 15);
        
        // Colliders go off only after all four cells are empty, and GameCell.Update then disables
        // the collider of every non-empty cell.
        characterColliders = false;
        
        yield return new WaitForSeconds(1);
        
        missionFailed = true;
    	
    	resetVarsGameOver();
    }
    
    /// <summary>
    /// Drops the piece at cellIndex one row, from cellIndex to cellIndex + 3, keeping its state and
    /// health; cellIndex + 3 must be a valid board index.
    /// </summary>
    public IEnumerator bombManager(int cellIndex, int bombDamage)
    {
        var bombCell = boardState[cellIndex];
        var cellAccess = bombCell.GetComponent(typeof(GameCell)) as GameCell;
        var turretHealth = cellAccess.health;
        
        // Slides the old object down 75 units while the dust plays, before the state is moved to
        // the new cell.
        cellAccess.Lerp();
        // The state is read before the cell is emptied below, otherwise the target cell would
        // receive EMPTY.
        var foov = cellAccess.cellState;
        
        Instantiate(dust2, new Vector2(cellAccess.posX, cellAccess.posY + 20), Quaternion.identity);
        Instantiate(dust2, new Vector2(cellAccess.posX + 30, cellAccess.posY - 10), Quaternion.identity);
        Instantiate(dust2, new Vector2(cellAccess.posX - 30, cellAccess.posY - 40), Quaternion.identity);
        
        yield return new WaitForSeconds(0.2f);
        
        SetCellState(cellIndex, GameCellStates.EMPTY);
        SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
        
        SetCellState(cellIndex + 3, foov);
        SetCellPositionWithIndex(boardState[cellIndex + 3], cellIndex + 3);
        
        yield return new WaitForSeconds(0.1f);
        
        
        var bombCell2 = boardState[cellIndex + 3];
        var cellAccess2 = bombCell2.GetComponent(typeof(GameCell)) as GameCell;
        
        //carry the health over to the new cell
        cellAccess2.health = turretHealth;
        
        // A hostage that lands on index 9 or higher, the last rows, cheers.
        if(
        (boardState[(cellIndex + 3)].cellState == GameCellStates.HOSTAGE2 && cellIndex + 3 >= 9) ||
        (boardState[(cellIndex + 3)].cellState == GameCellStates.HOSTAGE && cellIndex + 3 >= 9))
        {
			var mushCheerHolder = bombCell2.GetComponentInChildren(typeof(MushroomAnims)) as MushroomAnims;
			mushCheerHolder.mushCheer = true;
        }
    }
}
