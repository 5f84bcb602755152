/*
 * Coroutines that push a turret back along the board in steps of 3 indices, and that clear turrets
 * from indices 9 to 11 after a delay. turretMoveBack finds the nearest empty cell up to three
 * steps behind the turret. It shifts the turret and every piece between them one step back,
 * carrying each piece's state and health to its new index. Both methods yield a short wait, then
 * rewrite boardState through SetCellState and SetCellPositionWithIndex.
 */
using UnityEngine;
using System.Collections;

public partial class GameBoard : MonoBehaviour{

/// <summary>
/// Does nothing unless cellIndex holds a TURRET, and nothing if cellIndex-3, -6 and -9 are all
/// occupied. The checks stop at the first empty cell, so cells further back are read only when the
/// nearer ones are occupied. For example, take cellIndex 10 with 7 occupied and 4 empty: the turret
/// goes to 7, the piece from 7 goes to 4, and 10 becomes EMPTY.
/// </summary>
private IEnumerator turretMoveBack(int cellIndex){
if (boardState[cellIndex].cellState == GameCellStates.TURRET) {
if (boardState [cellIndex - (3 * 1)].cellState == GameCellStates.EMPTY) {
GameCell buffer3 = boardState[cellIndex];
GameCell cell3 = (GameCell)buffer3.GetComponent(typeof(GameCell));

// State and health are saved before any change because the SetCellState calls below overwrite the
// cells these values come from.
float _localHealth3 = cell3.health;
GameCellStates _localCellState3 = cell3.cellState;

cell3.LerpBack ();

// Three dust2 effects spawn around the turret's starting position, offset in x by 0, +30 and -30.
Instantiate (dust2, new Vector2 (cell3.posX, cell3.posY + 20), Quaternion.identity);
Instantiate (dust2, new Vector2 (cell3.posX + 30, cell3.posY + 10), Quaternion.identity);
Instantiate (dust2, new Vector2 (cell3.posX - 30, cell3.posY + 40), Quaternion.identity);

// The grid is rewritten only after this pause, so the LerpBack calls start while the cells still
// hold their old states.
yield return new WaitForSeconds (0.11f);

// The source cell is emptied first. The destination then takes the saved turret state, and health
// is copied afterwards onto the component at the new index.
SetCellState (cellIndex, GameCellStates.EMPTY);
SetCellPositionWithIndex (boardState[cellIndex], cellIndex);

SetCellState (cellIndex - (3 * 1), _localCellState3);
SetCellPositionWithIndex (boardState[cellIndex - (3 * 1)], cellIndex - (3 * 1));

GameCell buffer4 = boardState[cellIndex - (3 * 1)];
GameCell cell4 = (GameCell)buffer4.GetComponent(typeof(GameCell));

cell4.health = _localHealth3;
}
else if(boardState[cellIndex - (3 * 2)].cellState == GameCellStates.EMPTY) {
GameCell buffer1 = boardState[cellIndex - (3 * 1)];
GameCell cell = (GameCell)buffer1.GetComponent(typeof(GameCell));

float _localHealth = cell.health;
GameCellStates _localCellState = cell.cellState;

GameCell buffer3 = boardState[cellIndex];
GameCell cell3 = (GameCell)buffer3.GetComponent(typeof(GameCell));

float _localHealth3 = cell3.health;
GameCellStates _localCellState3 = cell3.cellState;

cell3.LerpBack ();
cell.LerpBack ();

Instantiate (dust2, new Vector2 (cell3.posX, cell3.posY + 20), Quaternion.identity);
Instantiate (dust2, new Vector2 (cell3.posX + 30, cell3.posY + 10), Quaternion.identity);
Instantiate (dust2, new Vector2 (cell3.posX - 30, cell3.posY + 40), Quaternion.identity);

yield return new WaitForSeconds (0.12f);

SetCellState (cellIndex, GameCellStates.EMPTY);
SetCellPositionWithIndex (boardState[cellIndex], cellIndex);

SetCellState (cellIndex - (3 * 1), _localCellState3);
SetCellPositionWithIndex (boardState[cellIndex - (3 * 1)], cellIndex - (3 * 1));
SetCellState (cellIndex - (3 * 2), _localCellState);
SetCellPositionWithIndex (boardState[cellIndex - (3 * 2)], cellIndex - (3 * 2));

GameCell buffer4 = boardState[cellIndex - (3 * 1)];
GameCell cell4 = (GameCell)buffer4.GetComponent(typeof(GameCell));

cell4.health = _localHealth3;

GameCell buffer5 = boardState[cellIndex - (3 * 2)];
GameCell cell5 = (GameCell)buffer5.GetComponent(typeof(GameCell));

cell5.health = _localHealth;
}
else if (boardState [cellIndex - (3 * 3)].cellState == GameCellStates.EMPTY) {


GameCell buffer2 = boardState[cellIndex - (3 * 1)];
GameCell cell2 = (GameCell)buffer2.GetComponent(typeof(GameCell));

float _localHealth2 = cell2.health;
GameCellStates _localCellState2 = cell2.cellState;

GameCell buffer3 = boardState[cellIndex - (3 * 2)];
GameCell cell3 = (GameCell)buffer3.GetComponent(typeof(GameCell));

float _localHealth3 = cell3.health;
GameCellStates _localCellState3 = cell3.cellState;

GameCell buffer1 = boardState[cellIndex];
GameCell cell = (GameCell)buffer1.GetComponent(typeof(GameCell));

float _localHealth = cell.health;
GameCellStates _localCellState = cell.cellState;

cell.LerpBack ();
cell2.LerpBack ();
cell3.LerpBack ();

Instantiate (dust2, new Vector2 (cell.posX, cell.posY + 20), Quaternion.identity);
Instantiate (dust2, new Vector2 (cell.posX + 30, cell.posY + 10), Quaternion.identity);
Instantiate (dust2, new Vector2 (cell.posX - 30, cell.posY + 40), Quaternion.identity);

yield return new WaitForSeconds (0.12f);

SetCellState (cellIndex, GameCellStates.EMPTY);
SetCellPositionWithIndex (boardState[cellIndex], cellIndex);
SetCellState (cellIndex - (3 * 1), _localCellState);
SetCellPositionWithIndex (boardState[cellIndex - (3 * 1)], cellIndex - (3 * 1));
SetCellState (cellIndex - (3 * 2), _localCellState2);
SetCellPositionWithIndex (boardState[cellIndex - (3 * 2)], cellIndex - (3 * 2));
SetCellState (cellIndex - (3 * 3), _localCellState3);
SetCellPositionWithIndex (boardState[cellIndex - (3 * 3)], cellIndex - (3 * 3));


GameCell buffer4 = boardState[cellIndex - (3 * 1)];
GameCell cell4 = (GameCell)buffer4.GetComponent(typeof(GameCell));

cell4.health = _localHealth;

GameCell buffer5 = boardState[cellIndex - (3 * 2)];
GameCell cell5 = (GameCell)buffer5.GetComponent(typeof(GameCell));

cell5.health = _localHealth2;

GameCell buffer6 = boardState[cellIndex - (3 * 3)];
GameCell cell6 = (GameCell)buffer6.GetComponent(typeof(GameCell));

cell6.health = _localHealth3;
}
}
}

/// <summary>
/// After 1.2 s, each TURRET among indices 9, 10 and 11 is set EMPTY and repositioned, while other
/// states there are left as they are.
/// </summary>
private IEnumerator DestroyTurret()
{
yield return new WaitForSeconds (1.2f);
for (int i = 9; i < 12; i++) {
if (boardState [i].cellState == GameCellStates.TURRET) {
SetCellState (i, GameCellStates.EMPTY);
SetCellPositionWithIndex (boardState[i], i);
}
}

}

}
