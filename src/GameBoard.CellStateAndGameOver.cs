/*
 * Drives the board's tutorial hint sprites, the replacement and placement of cells, and the
 * game-over and revive sequences. Cells live in boardState. SetCellState swaps a cell by
 * destroying its object and creating a new one, and SetCellPositionWithIndex then places it and
 * raises its sprite sorting order by row. gameOver runs as a coroutine that empties cells 12 to 15
 * one after another and then calls resetVarsGameOver, while Revive refills the same four indices
 * through Spawner. resetVars and resetVarsGameOver both save totalGold, hand held characters back
 * to UIScript and restore every character's flags and HP, but only resetVars also resets turn,
 * kill, enemy and objective counters.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI; 
using System.Collections.Generic; 
using System.Linq;

public partial class GameBoard : MonoBehaviour {   

 
/// <summary>
/// Coroutine that must be started with StartCoroutine. After 0.1s it spawns a blue circle at one of
/// four fixed spots picked by type, and for types 1, 2 and 4 a finger tap 0.3s later, 30 right and
/// 20 below the circle (type 1: circle at -130,-210, tap at -100,-230). Type 3 gets no finger tap,
/// and any other type spawns nothing.
/// </summary>
public virtual IEnumerator blueCircleManager (int type) { 
	yield return new WaitForSeconds (0.1f);
if(type == 1){  
	Instantiate (blueCircle, new Vector2 (-130, -210), Quaternion.identity);
	yield return new WaitForSeconds (0.3f); 	 
	Instantiate (fingerTap, new Vector2 (-100, -230), Quaternion.identity); }
else if (type==2){  
	Instantiate (blueCircle, new Vector2 (0, -210), Quaternion.identity);
	yield return new WaitForSeconds (0.3f); 
	Instantiate (fingerTap, new Vector2 (30, -230), Quaternion.identity);  } 
else if (type==3){  
	Instantiate (blueCircle, new Vector2 (130, -210), Quaternion.identity);  }
else if (type==4){  
	Instantiate (blueCircle, new Vector2 (0, -330), Quaternion.identity);
	yield return new WaitForSeconds (0.3f); 
	Instantiate (fingerTap, new Vector2 (30, -350), Quaternion.identity);  }  
}  

/// <summary>
/// &amp;&amp; binds tighter than ||, so each width and height pair is tested together. Only these
/// four exact resolutions put the tap at x 270; every other size, even one with the same aspect
/// ratio, uses 220.
/// </summary>
public virtual void fingerTapManager () {   
if (  Screen.width == 455 && Screen.height == 607 ||  Screen.width == 1536 && Screen.height == 2048 ||  Screen.width == 768 && Screen.height == 1024 || Screen.width == 1600 && Screen.height == 2560) {
Instantiate (fingerTap, new Vector2 (270, -500), Quaternion.identity);  } 
else {
Instantiate (fingerTap, new Vector2 (220, -500), Quaternion.identity); }
}


/// <summary>
/// Type 1 puts three arrows at y -130 on the same x values as the blue circles (-130, 0, 130); type
/// 2 puts one at 0,-250; other types spawn nothing after the 0.1s wait.
/// </summary>
public virtual IEnumerator greenArrowManager (int type) {
	yield return new WaitForSeconds (0.1f);
if(type == 1){ 
Instantiate (greenArrow, new Vector2 (-130, -130), Quaternion.identity);
Instantiate (greenArrow, new Vector2 (0, -130), Quaternion.identity);
Instantiate (greenArrow, new Vector2 (130, -130), Quaternion.identity); }
else if (type==2){ 
Instantiate (greenArrow, new Vector2 (0, -250), Quaternion.identity);  }
}

/// <summary>
/// Indices past the array's length, negative indices and indices of 16 or more all return the
/// enum's default value instead of throwing.
/// </summary>
public virtual GameCellStates GetCellState(int cellIndex){
  if (boardState.Length <= cellIndex) {
   return default(GameCellStates);
  } 
  return (cellIndex >= 0 && cellIndex < 16 ) ? boardState[cellIndex].cellState : default(GameCellStates);
}

public virtual void SetCellState(int cellIndex, GameCellStates gameCellState) {
// Returning when the cell already has the requested state keeps repeated calls from destroying and
// recreating the same object.
if(boardState.Length <= cellIndex){return;} //nothing to do
var gameCell = boardState[cellIndex];
if(gameCell.cellState == gameCellState){ return; } //nothing to do

// The new cell from CreateCell is not positioned here, so callers such as gameOver follow this
// with SetCellPositionWithIndex on the new boardState entry.
Destroy (gameCell.gameObject);
boardState [cellIndex] = CreateCell (gameCellState);		 	
}

/// <summary>
/// Places a cell at x = cellWidth*i - 130 and y = -cellHeight*j + 300, where i is the column and j
/// a row step. Rows use uneven steps 1, 6, 11, 16 and 24, and index 15 is a lone centred cell at
/// step 30. For example, index 7 gives i = 1 and j = 11, so the cell sits at (cellWidth - 130, 300
/// - 11*cellHeight).
/// </summary>
public virtual void SetCellPositionWithIndex(GameCell gameCell, int index){ 
  var i = 0; 
  var j = 0;
  int[] column0 = new int[]{0,3,6,9,12};
  int[] column1 = new int[]{1,4,7,10,13};
  int[] column2 = new int[]{2,5,8,11,14};
  int[] row0 = new int[]{0,1,2};
  int[] row1 = new int[]{3,4,5};
  int[] row2 = new int[]{6,7,8};
  int[] row3 = new int[]{9,10,11};
  int[] row4 = new int[]{12,13,14};
  // Column i comes from index mod 3 for indices 0..14. For example, index 7 falls in column1, so i
  // = 1.
  if(column0.Contains(index)){i=0;}
  if(column1.Contains(index)){i=1;}
  if(column2.Contains(index)){i=2;}
  // Each index from 0 to 14 sits in exactly one row array, so only one j assignment takes effect.
  // Index 15 is in none of the arrays and gets both values from the special case, while indices
  // outside 0..15 stay at i = 0, j = 0.
  if(row0.Contains(index)){j=1;}
  if(row1.Contains(index)){j=6;}
  if(row2.Contains(index)){j=11;}
  if(row3.Contains(index)){j=16;}
  if(row4.Contains(index)){j=24;}
  if(index==15){i=1; j=30;}
  var backEndPosition = new Vector3(cellWidth*i-130, -cellHeight*j+300);
  gameCell.positionIndex = index;
SpriteRenderer[] spriteRenderers = null;
spriteRenderers = gameCell.GetComponentsInChildren<SpriteRenderer>();
   // Adds 2*j to each child sprite's current order, so lower rows draw over higher ones (index 12:
   // j = 24, +48). The value is added, not set, so placing the same object again raises it
   // further.
   foreach (SpriteRenderer sr in spriteRenderers){
    sr.sortingOrder = sr.sortingOrder + (j*2);
   }   
  gameCell.transform.position = backEndPosition; 
}


/// <summary>
/// x takes index modulo ROWS while y divides by COLUMNS, so the result depends on both constants.
/// </summary>
public virtual  Vector2 GetXYCoordinatesFromIndex(int index){
  var coordinates = new Vector2();
  coordinates.x = index % ROWS;
  coordinates.y = Mathf.Floor(index/COLUMNS);
  return coordinates;
}

public virtual int GetYCoordinatesFromIndex(int index){
  var y = new int();
  y = (int)Mathf.Floor(index/COLUMNS); 
  return y;
}

public virtual int GetTotalCells(){
 return totalCells; 
}
 
/// <summary>
/// Coroutine for a lost round. turretClear runs alongside it, and canMove is turned off first so no
/// input lands during the sequence.
/// </summary>
public virtual IEnumerator gameOver() {
	StartCoroutine(turretClear ());
	
	GetComponent<AudioSource>().PlayOneShot (playerDeadSFX, 0.5f);
	canMove = false;
	showHealth = false;
	yield return new WaitForSeconds (0.25f); 
	gameOverJingle = true; 
	if(audioOn){ 
	// Values below 1 pick the first game-over sound and the rest pick the second, an even split
	// between the two.
	float randomizer = Random.Range(0f,2f);
	if ((randomizer >= 0) && (randomizer < 1)){
		GetComponent<AudioSource>().PlayOneShot (gameOverSound, 0.5f); 
	}
	else if (randomizer >= 1){
	 	GetComponent<AudioSource>().PlayOneShot (gameOverSound2,0.5f); 
		}	} 
	yield return new WaitForSeconds (0.25f);
	// Cells 12 to 15 are emptied 0.1s apart, each with a death effect near its spot. Positioning
	// must come after SetCellState because the object to place is the one CreateCell just made; if
	// a cell was already empty, the old object is placed again instead.
	Instantiate (enemyDeath, new Vector2 (-130, -180), Quaternion.identity);
	SetCellState (12, GameCellStates.EMPTY);
	SetCellPositionWithIndex(boardState[12],12); 
	
			yield return new WaitForSeconds (0.1f);
	Instantiate (enemyDeath, new Vector2 (0, -180), Quaternion.identity); 
	SetCellState (13, GameCellStates.EMPTY);
	SetCellPositionWithIndex(boardState[13],13);
			yield return new WaitForSeconds (0.1f);
	Instantiate (enemyDeath, new Vector2 (130, -180), Quaternion.identity); 
	SetCellState (14, GameCellStates.EMPTY);
		SetCellPositionWithIndex(boardState[14],14);
			yield return new WaitForSeconds (0.1f);
	Instantiate (enemyDeath, new Vector2 (0, -300), Quaternion.identity);
	SetCellState (15, GameCellStates.EMPTY);
		SetCellPositionWithIndex(boardState[15],15);
	// After a further 1s pause, missionFailed is raised and the shared flags are reset; showHealth
	// stays off.
	characterColliders = false;
	yield return new WaitForSeconds (1f);
	 
	missionFailed = true;
	resetVarsGameOver ();
}

/// <summary>
/// The Holder flags are read before they are cleared further down, so each held character is marked
/// selected in UIScript first; clearing them earlier would lose that hand-back.
/// </summary>
public virtual void resetVars() {
	if (blueCopHolder) {
		UIScript.blueCopSelected = true;
	}
	if (redCopHolder) {
		UIScript.redCopSelected = true;
	}
	if (pinkCopHolder) {
		UIScript.pinkCopSelected = true;
	}
	if (detectiveHolder) {
		UIScript.detectiveSelected = true;
	}
	if (robotHolder) {
		UIScript.robotSelected = true;
	}
	if (purpleCopHolder) {
		UIScript.purpleCopSelected = true;
	}
	if (blackCopHolder) {
		UIScript.blackCopSelected = true;
	}
	if (blondeCopHolder) {
		UIScript.blondeCopSelected = true;
	}
	if (eagleCopHolder) {
		UIScript.eagleCopSelected = true;
	}
	if (pinkRobotHolder) {
		UIScript.pinkRobotSelected = true;
	}
	if (cowboyCopHolder) {
		UIScript.cowboyCopSelected = true;
	}
	if (whiteCopHolder) {
		UIScript.whiteCopSelected = true;
	}
	// Gold is written to PlayerPrefs on every reset, so the stored total follows totalGold at that
	// moment.
	PlayerPrefs.SetInt ("TotalGold", totalGold);
	swapping = false;
	swapIndex1 = 0;
	swapIndex2 = 0;
	enemiesKilled = 0;
	turns = 0;
	canMove = false;
	arrowWipe = false;
	playerDead = false;
	missionSuccess = false;  
	clearMines = false;	
	blueCopGreen = false;
	blueCopDamaged = false;
	redCopGreen = false;
	redCopDamaged = false;
	pinkCopGreen = false;
	pinkCopDamaged = false;
	detectiveGreen = false;
	detectiveDamaged = false;
	purpleCopGreen = false;
	purpleCopDamaged = false;
	robotGreen = false;
	robotDamaged = false;
	blackCopGreen = false;
	blackCopDamaged = false;
	blondeCopGreen = false;
	blondeCopDamaged = false;
	eagleCopGreen = false;
	eagleCopDamaged = false;
	pinkRobotGreen = false;
	pinkRobotDamaged = false;
	cowboyCopGreen = false;
	cowboyCopDamaged = false;
	whiteCopGreen = false;
	whiteCopDamaged = false;
	heroTapped = false;
	blueCopShootAnim = false;
	redCopShootAnim = false;
	pinkCopShootAnim = false;
	detectiveShootAnim = false;
	purpleCopShootAnim = false;
	robotShootAnim = false;
	blackCopShootAnim = false;
	blondeCopShootAnim = false;
	eagleCopShootAnim = false;
	pinkRobotShootAnim = false;
	whiteCopShootAnim = false;
	cowboyCopShootAnim = false;
	blueCopSkillAnim = false;
	redCopSkillAnim = false;
	pinkCopSkillAnim = false;
	purpleCopSkillAnim = false;
	detectiveSkillAnim = false;
	robotSkillAnim = false;
	blackCopSkillAnim = false;
	blondeCopSkillAnim = false;
	eagleCopSkillAnim = false;
	pinkRobotSkillAnim = false;
	cowboyCopSkillAnim = false;
	whiteCopSkillAnim = false;
	blueCopSkill = false;
	redCopSkill = false;
	pinkCopSkill = false;
	detectiveSkill = false;
	purpleCopSkill = false;
	robotSkill = false;
	blackCopSkill = false;
	blondeCopSkill = false;
	eagleCopSkill = false;
	pinkRobotSkill = false;
	cowboyCopSkill = false;
	whiteCopSkill = false;
	// A new round always starts with these fixed counts: 5 total enemies, 3 current ones and
	// objective 0.
	totalEnemies = 5;
	currentEnemies = 3;
	characterColliders = true;
	missionCompleteText = false;
	missionObjective = 0;
	jingleLoopPlay = true;
	blueCopHolder = false;
	redCopHolder = false;
	pinkCopHolder = false;
	detectiveHolder = false;
	purpleCopHolder = false;
	robotHolder = false;
	blackCopHolder = false;
	blondeCopHolder = false;
	eagleCopHolder = false;
	pinkRobotHolder = false;
	cowboyCopHolder = false;
	whiteCopHolder = false;
	blueCopHP = blueCopMaxHP;
	redCopHP = redCopMaxHP;
	pinkCopHP = pinkCopMaxHP;
	detectiveHP = detectiveMaxHP;
	robotHP = robotMaxHP;
	purpleCopHP = purpleCopMaxHP;
	blackCopHP = blackCopMaxHP;
	blondeCopHP = blondeCopMaxHP;
	eagleCopHP = eagleCopMaxHP;
	pinkRobotHP = pinkRobotMaxHP;
	cowboyCopHP = cowboyCopMaxHP;
	whiteCopHP = whiteCopMaxHP;
	
}

/// <summary>
/// Same reset as resetVars, except that enemiesKilled, turns, totalEnemies, currentEnemies and
/// missionObjective keep their values from the failed round.
/// </summary>
public virtual void resetVarsGameOver() {
	if (blueCopHolder) {
		UIScript.blueCopSelected = true;
	}
	if (redCopHolder) {
		UIScript.redCopSelected = true;
	}
	if (pinkCopHolder) {
		UIScript.pinkCopSelected = true;
	}
	if (detectiveHolder) {
		UIScript.detectiveSelected = true;
	}
	if (robotHolder) {
		UIScript.robotSelected = true;
	}
	if (purpleCopHolder) {
		UIScript.purpleCopSelected = true;
	}
	if (blackCopHolder) {
		UIScript.blackCopSelected = true;
	}
	if (blondeCopHolder) {
		UIScript.blondeCopSelected = true;
	}
	if (eagleCopHolder) {
		UIScript.eagleCopSelected = true;
	}
	if (pinkRobotHolder) {
		UIScript.pinkRobotSelected = true;
	}
	if (cowboyCopHolder) {
		UIScript.cowboyCopSelected = true;
	}
	if (whiteCopHolder) {
		UIScript.whiteCopSelected = true;
	}
	PlayerPrefs.SetInt ("TotalGold", totalGold);
	swapping = false;
	swapIndex1 = 0;
	swapIndex2 = 0; 
	canMove = false;
	arrowWipe = false;
	playerDead = false;
	missionSuccess = false;  
	clearMines = false;	
	blueCopGreen = false;
	blueCopDamaged = false;
	redCopGreen = false;
	redCopDamaged = false;
	pinkCopGreen = false;
	pinkCopDamaged = false;
	detectiveGreen = false;
	detectiveDamaged = false;
	purpleCopGreen = false;
	purpleCopDamaged = false;
	robotGreen = false;
	robotDamaged = false;
	blackCopGreen = false;
	blackCopDamaged = false;
	blondeCopGreen = false;
	blondeCopDamaged = false;
	eagleCopGreen = false;
	eagleCopDamaged = false;
	pinkRobotGreen = false;
	pinkRobotDamaged = false;
	cowboyCopGreen = false;
	cowboyCopDamaged = false;
	whiteCopGreen = false;
	whiteCopDamaged = false;
	heroTapped = false;
	blueCopShootAnim = false;
	redCopShootAnim = false;
	pinkCopShootAnim = false;
	detectiveShootAnim = false;
	purpleCopShootAnim = false;
	robotShootAnim = false;
	blackCopShootAnim = false;
	blondeCopShootAnim = false;
	eagleCopShootAnim = false;
	pinkRobotShootAnim = false;
	whiteCopShootAnim = false;
	cowboyCopShootAnim = false;
	blueCopSkillAnim = false;
	redCopSkillAnim = false;
	pinkCopSkillAnim = false;
	purpleCopSkillAnim = false;
	detectiveSkillAnim = false;
	robotSkillAnim = false;
	blackCopSkillAnim = false;
	blondeCopSkillAnim = false;
	eagleCopSkillAnim = false;
	pinkRobotSkillAnim = false;
	cowboyCopSkillAnim = false;
	whiteCopSkillAnim = false;
	blueCopSkill = false;
	redCopSkill = false;
	pinkCopSkill = false;
	detectiveSkill = false;
	purpleCopSkill = false;
	robotSkill = false;
	blackCopSkill = false;
	blondeCopSkill = false;
	eagleCopSkill = false;
	pinkRobotSkill = false;
	cowboyCopSkill = false;
	whiteCopSkill = false; 
	characterColliders = true;
	missionCompleteText = false; 
	jingleLoopPlay = true;
	blueCopHolder = false;
	redCopHolder = false;
	pinkCopHolder = false;
	detectiveHolder = false;
	purpleCopHolder = false;
	robotHolder = false;
	blackCopHolder = false;
	blondeCopHolder = false;
	eagleCopHolder = false;
	pinkRobotHolder = false;
	cowboyCopHolder = false;
	whiteCopHolder = false;
	blueCopHP = blueCopMaxHP;
	redCopHP = redCopMaxHP;
	pinkCopHP = pinkCopMaxHP;
	detectiveHP = detectiveMaxHP;
	robotHP = robotMaxHP;
	purpleCopHP = purpleCopMaxHP;
	blackCopHP = blackCopMaxHP;
	blondeCopHP = blondeCopMaxHP;
	eagleCopHP = eagleCopMaxHP;
	pinkRobotHP = pinkRobotMaxHP;
	cowboyCopHP = cowboyCopMaxHP;
	whiteCopHP = whiteCopMaxHP;
} 
  
/// <summary>
/// Coroutine that stops any playing audio, such as the game-over sound, then for indices 12 to 15
/// shows a beam and calls Spawner 0.15s later. The heal sound plays at the start and again before
/// the third beam. Input and the health display come back only after the last spawn.
/// </summary>
public virtual IEnumerator Revive(){
GetComponent<AudioSource>().Stop();
GetComponent<AudioSource>().volume = 0.6f;
GetComponent<AudioSource>().PlayOneShot (healSFX, 0.6f);
Instantiate (reviveBeam, new Vector2 (-130, 160), Quaternion.identity);
yield return new WaitForSeconds (0.15f);
Spawner (12);
Instantiate (reviveBeam, new Vector2 (0, 160), Quaternion.identity);
			yield return new WaitForSeconds (0.15f);
Spawner (13);
GetComponent<AudioSource>().PlayOneShot (healSFX, 0.6f);
Instantiate (reviveBeam, new Vector2 (130, 160), Quaternion.identity);
			yield return new WaitForSeconds (0.15f);
Spawner (14); 
Instantiate (reviveBeam, new Vector2 (0, 40), Quaternion.identity);
yield return new WaitForSeconds (0.15f);
Spawner (15);
canMove = true;
showHealth = true;
}

/// <summary>
/// Social.ReportScore hands the result to the callback, so the status message is logged whenever
/// the callback runs, after this method may already have returned.
/// </summary>
public virtual void ReportScore(int score, string leaderboardID) {    
Debug.Log("Reporting score " + score + " on leaderboard " + leaderboardID);
string status = null;       
Social.ReportScore(score, leaderboardID, (bool result) => {
  if (result) {     
      status = "Reported succesfully"; 
      } 
      else {      
      status = "Failed to report score";   
      }       
        Debug.Log(status);
});
} 

public virtual void Main(){ 
}
}
