/*
 * Animates and then commits a swap of two board cells, after which it heals, counts the turn and
 * starts the next turn sequence. SwapLerp reads the shared swapIndex1 and swapIndex2 fields and
 * points each moving character's move script at the screen position of the other index. It then
 * starts the lerps, waits 0.2 seconds and calls Swap. Swap exchanges the two cell states, sets
 * per-character skill flags, spawns dust, resets the swap fields and, outside the tutorial, heals
 * index 15 and starts turnSequence. SwapSkip runs the same ending with no swap, and PlayerSkill
 * turns the skill flags into front-row skill coroutines.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class GameBoard : MonoBehaviour
{

	public virtual IEnumerator SwapLerp()
	{
		// clearCircles is raised as soon as a swap starts animating.
		clearCircles = true;
		// The swap clip plays at 0.6 volume scale, and the heal clip later in Swap plays at 0.4.
		GetComponent<AudioSource>().PlayOneShot(swapSFX,.6f);
		// canMove is cleared at the start, and neither Swap nor SwapSkip sets it back to true.
		canMove = false;

		//Store positions & data for lerping, so that if swapIndex1 = the final swap in the call chain we can still execute on it
		GameCell cellOriginallyInIndex1 = boardState[swapIndex1];
		// Both references are taken before any branch runs, so every block below works on the two
		// GameCell objects that held the indices when the coroutine began.
		GameCell cellOriginallyInIndex2 = boardState[swapIndex2];

		//Call lerp functions after board change swap and gameboard swap within this particular function. 

		if (boardState[swapIndex1].cellState == GameCellStates.BLUECOP)
		{
			// Each character has its own pair of blocks, one for each index, and every block has
			// the same shape. The script on the moving cell gets nextPos set to the screen spot of
			// the other index. Index 12 maps to (-130,-180), 13 to (0,-180), 14 to (130,-180) and
			// 15 to (0,-300). If the other index is outside 12–15, nextPos keeps its old value.
			blueCopMove script = cellOriginallyInIndex1.GetComponent<blueCopMove>();
				// For example, a blue cop at swapIndex1 = 15 swapping with swapIndex2 = 13 gets
				// nextPos (0,-180).
				if(swapIndex2 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex2 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex2 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex2 == 15)
					script.nextPos = new Vector2(0,-300);
			
			// Lerp is called through the type's static BLUECOP_MOVE field, not through the script
			// fetched above.
			blueCopMove.BLUECOP_MOVE.Lerp();

		}
		

		// The blocks are separate ifs rather than else-ifs, so if both cells hold the same
		// character type, both of its blocks run.
		if (boardState[swapIndex2].cellState == GameCellStates.BLUECOP)
		{
			// This mirrors the block above: the cell at swapIndex2 heads for the position of
			// swapIndex1.
			blueCopMove script = cellOriginallyInIndex2.GetComponent<blueCopMove>();
				if(swapIndex1 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex1 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex1 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex1 == 15)
					script.nextPos = new Vector2(0,-300);
			
			blueCopMove.BLUECOP_MOVE.Lerp();

		}

		// The red cop pair follows the same index-to-position table as the blue cop blocks.
		if (boardState[swapIndex1].cellState == GameCellStates.REDCOP)
		{
			redCopMove script = cellOriginallyInIndex1.GetComponent<redCopMove>();
				if(swapIndex2 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex2 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex2 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex2 == 15)
					script.nextPos = new Vector2(0,-300);
			
			// The lerp is reached through the static REDCOP_MOVE field.
			redCopMove.REDCOP_MOVE.Lerp();

		}
		
		if (boardState[swapIndex2].cellState == GameCellStates.REDCOP)
		{
			redCopMove script = cellOriginallyInIndex2.GetComponent<redCopMove>();
				if(swapIndex1 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex1 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex1 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex1 == 15)
					script.nextPos = new Vector2(0,-300);
			
			redCopMove.REDCOP_MOVE.Lerp();

		}

		// The pink cop pair uses the same position table.
		if (boardState[swapIndex1].cellState == GameCellStates.PINKCOP)
		{
			pinkCopMove script = cellOriginallyInIndex1.GetComponent<pinkCopMove>();
				if(swapIndex2 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex2 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex2 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex2 == 15)
					script.nextPos = new Vector2(0,-300);
			
			pinkCopMove.PINKCOP_MOVE.Lerp();

		}

		if (boardState[swapIndex2].cellState == GameCellStates.PINKCOP)
		{
			pinkCopMove script = cellOriginallyInIndex2.GetComponent<pinkCopMove>();
				if(swapIndex1 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex1 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex1 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex1 == 15)
					script.nextPos = new Vector2(0,-300);
			
			pinkCopMove.PINKCOP_MOVE.Lerp();

		}

		// The detective pair uses the same position table.
		if (boardState[swapIndex1].cellState == GameCellStates.DETECTIVE)
		{
			detectiveMove script = cellOriginallyInIndex1.GetComponent<detectiveMove>();
				if(swapIndex2 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex2 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex2 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex2 == 15)
					script.nextPos = new Vector2(0,-300);
			
			detectiveMove.DETECTIVE_MOVE.Lerp();

		}

		if (boardState[swapIndex2].cellState == GameCellStates.DETECTIVE)
		{
			detectiveMove script = cellOriginallyInIndex2.GetComponent<detectiveMove>();
				if(swapIndex1 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex1 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex1 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex1 == 15)
					script.nextPos = new Vector2(0,-300);
			
			detectiveMove.DETECTIVE_MOVE.Lerp();

		}

		// The robot pair uses the same position table.
		if (boardState[swapIndex1].cellState == GameCellStates.ROBOT)
		{
			robotMove script = cellOriginallyInIndex1.GetComponent<robotMove>();
				if(swapIndex2 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex2 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex2 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex2 == 15)
					script.nextPos = new Vector2(0,-300);
			
			robotMove.ROBOT_MOVE.Lerp();

		}

		if (boardState[swapIndex2].cellState == GameCellStates.ROBOT)
		{
			robotMove script = cellOriginallyInIndex2.GetComponent<robotMove>();
				if(swapIndex1 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex1 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex1 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex1 == 15)
					script.nextPos = new Vector2(0,-300);
			
			robotMove.ROBOT_MOVE.Lerp();

		}

		// The purple cop pair uses the same position table.
		if (boardState[swapIndex1].cellState == GameCellStates.PURPLECOP)
		{
			purpleCopMove script = cellOriginallyInIndex1.GetComponent<purpleCopMove>();
				if(swapIndex2 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex2 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex2 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex2 == 15)
					script.nextPos = new Vector2(0,-300);
			
			purpleCopMove.PURPLECOP_MOVE.Lerp();

		}

		if (boardState[swapIndex2].cellState == GameCellStates.PURPLECOP)
		{
			purpleCopMove script = cellOriginallyInIndex2.GetComponent<purpleCopMove>();
				if(swapIndex1 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex1 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex1 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex1 == 15)
					script.nextPos = new Vector2(0,-300);
			
			purpleCopMove.PURPLECOP_MOVE.Lerp();

		}


		// The black cop pair uses the same position table.
		if (boardState[swapIndex1].cellState == GameCellStates.BLACKCOP)
		{
			blackCopMove script = cellOriginallyInIndex1.GetComponent<blackCopMove>();
				if(swapIndex2 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex2 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex2 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex2 == 15)
					script.nextPos = new Vector2(0,-300);
			
			blackCopMove.BLACKCOP_MOVE.Lerp();

		}
		

		if (boardState[swapIndex2].cellState == GameCellStates.BLACKCOP)
		{
			blackCopMove script = cellOriginallyInIndex2.GetComponent<blackCopMove>();
				if(swapIndex1 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex1 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex1 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex1 == 15)
					script.nextPos = new Vector2(0,-300);
			
			blackCopMove.BLACKCOP_MOVE.Lerp();

		}

		// The blonde cop pair uses the same position table.
		if (boardState[swapIndex1].cellState == GameCellStates.BLONDECOP)
		{
			blondeCopMove script = cellOriginallyInIndex1.GetComponent<blondeCopMove>();
				if(swapIndex2 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex2 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex2 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex2 == 15)
					script.nextPos = new Vector2(0,-300);
			
			blondeCopMove.BLONDECOP_MOVE.Lerp();

		}
		

		if (boardState[swapIndex2].cellState == GameCellStates.BLONDECOP)
		{
			blondeCopMove script = cellOriginallyInIndex2.GetComponent<blondeCopMove>();
				if(swapIndex1 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex1 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex1 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex1 == 15)
					script.nextPos = new Vector2(0,-300);
			
			blondeCopMove.BLONDECOP_MOVE.Lerp();

		}

		// The eagle cop pair uses the same position table.
		if (boardState[swapIndex1].cellState == GameCellStates.EAGLECOP)
		{
			eagleCopMove script = cellOriginallyInIndex1.GetComponent<eagleCopMove>();
				if(swapIndex2 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex2 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex2 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex2 == 15)
					script.nextPos = new Vector2(0,-300);
			
			eagleCopMove.EAGLECOP_MOVE.Lerp();

		}
		

		if (boardState[swapIndex2].cellState == GameCellStates.EAGLECOP)
		{
			eagleCopMove script = cellOriginallyInIndex2.GetComponent<eagleCopMove>();
				if(swapIndex1 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex1 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex1 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex1 == 15)
					script.nextPos = new Vector2(0,-300);
			
			eagleCopMove.EAGLECOP_MOVE.Lerp();

		}

		// The pink robot pair uses the same position table.
		if (boardState[swapIndex1].cellState == GameCellStates.PINKROBOT)
		{
			pinkRobotMove script = cellOriginallyInIndex1.GetComponent<pinkRobotMove>();
				if(swapIndex2 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex2 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex2 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex2 == 15)
					script.nextPos = new Vector2(0,-300);
			
			pinkRobotMove.PINKROBOT_MOVE.Lerp();

		}

		if (boardState[swapIndex2].cellState == GameCellStates.PINKROBOT)
		{
			pinkRobotMove script = cellOriginallyInIndex2.GetComponent<pinkRobotMove>();
				if(swapIndex1 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex1 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex1 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex1 == 15)
					script.nextPos = new Vector2(0,-300);
			
			pinkRobotMove.PINKROBOT_MOVE.Lerp();

		}


		// The cowboy cop pair uses the same position table.
		if (boardState[swapIndex1].cellState == GameCellStates.COWBOYCOP)
		{
			cowboyCopMove script = cellOriginallyInIndex1.GetComponent<cowboyCopMove>();
				if(swapIndex2 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex2 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex2 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex2 == 15)
					script.nextPos = new Vector2(0,-300);
			
			cowboyCopMove.COWBOYCOP_MOVE.Lerp();

		}

		if (boardState[swapIndex2].cellState == GameCellStates.COWBOYCOP)
		{
			cowboyCopMove script = cellOriginallyInIndex2.GetComponent<cowboyCopMove>();
				if(swapIndex1 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex1 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex1 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex1 == 15)
					script.nextPos = new Vector2(0,-300);
			
			cowboyCopMove.COWBOYCOP_MOVE.Lerp();

		}

		// The white cop pair uses the same position table, and is the last character checked
		// before the wait.
		if (boardState[swapIndex1].cellState == GameCellStates.WHITECOP)
		{
			whiteCopMove script = cellOriginallyInIndex1.GetComponent<whiteCopMove>();
				if(swapIndex2 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex2 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex2 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex2 == 15)
					script.nextPos = new Vector2(0,-300);
			
			whiteCopMove.WHITECOP_MOVE.Lerp();

		}

		if (boardState[swapIndex2].cellState == GameCellStates.WHITECOP)
		{
			whiteCopMove script = cellOriginallyInIndex2.GetComponent<whiteCopMove>();
				if(swapIndex1 == 12)
					script.nextPos = new Vector2(-130,-180);
				else if(swapIndex1 == 13)
					script.nextPos = new Vector2(0,-180);
				else if(swapIndex1 == 14)
					script.nextPos = new Vector2(130,-180);
				else if(swapIndex1 == 15)
					script.nextPos = new Vector2(0,-300);
			
			whiteCopMove.WHITECOP_MOVE.Lerp();

		}



		// Swap runs only after this 0.2 second delay, so the lerps started above play before the
		// board states and cell positions change.
		yield return new WaitForSeconds(.2f);

		// Swap ends by clearing swapIndex1 and swapIndex2, so those fields must not be reused
		// after this call.
		Swap();
	}

	//Swap functions executed on board consisting of MonoBehaviour components
	public virtual void Swap()
	{
		// Both states are copied before either SetCellState call below. Without the copies, the
		// second assignment would read a state the first had already overwritten.
		GameCellStates tempStateFromIndex1 = boardState[swapIndex1].cellState;
		GameCellStates tempStateFromIndex2 = boardState[swapIndex2].cellState;


		// This check runs before the exchange, so the flag goes to the character leaving index 15,
		// the one about to land at the other index. For example, with swapIndex1 = 15 holding
		// REDCOP and swapIndex2 = 13, redCopSkill becomes true. Only the first matching state sets
		// a flag.
		if (swapIndex1 == 15)
			//If this triggers then index 15 and swapIndex 1,2 will always be something the player made
			if (boardState[swapIndex1].cellState == GameCellStates.BLUECOP)
				blueCopSkill = true;
			else if (boardState[swapIndex1].cellState == GameCellStates.REDCOP)
				redCopSkill = true;
			else if (boardState[swapIndex1].cellState == GameCellStates.PINKCOP)
				pinkCopSkill = true;
			else if (boardState[swapIndex1].cellState == GameCellStates.PURPLECOP)
				purpleCopSkill = true;
			else if (boardState[swapIndex1].cellState == GameCellStates.ROBOT)
				robotSkill = true;
			else if (boardState[swapIndex1].cellState == GameCellStates.DETECTIVE)
				detectiveSkill = true;
			else if (boardState[swapIndex1].cellState == GameCellStates.BLACKCOP)
				blackCopSkill = true;
			else if (boardState[swapIndex1].cellState == GameCellStates.BLONDECOP)
				blondeCopSkill = true;
			else if (boardState[swapIndex1].cellState == GameCellStates.EAGLECOP)
				eagleCopSkill = true;
			else if (boardState[swapIndex1].cellState == GameCellStates.PINKROBOT)
				pinkRobotSkill = true;
			else if (boardState[swapIndex1].cellState == GameCellStates.COWBOYCOP)
				cowboyCopSkill = true;
			else if (boardState[swapIndex1].cellState == GameCellStates.WHITECOP)
				whiteCopSkill = true;



		// This is the same rule for swapIndex2. A swap between two indices other than 15 sets no
		// skill flag.
		if (swapIndex2 == 15)
			//If this triggers then index 15 and swapIndex 1,2 will always be something the player made
			if (boardState[swapIndex2].cellState == GameCellStates.BLUECOP)
				blueCopSkill = true;
			else if (boardState[swapIndex2].cellState == GameCellStates.REDCOP)
				redCopSkill = true;
			else if (boardState[swapIndex2].cellState == GameCellStates.PINKCOP)
				pinkCopSkill = true;
			else if (boardState[swapIndex2].cellState == GameCellStates.PURPLECOP)
				purpleCopSkill = true;
			else if (boardState[swapIndex2].cellState == GameCellStates.ROBOT)
				robotSkill = true;
			else if (boardState[swapIndex2].cellState == GameCellStates.DETECTIVE)
				detectiveSkill = true;
			else if (boardState[swapIndex2].cellState == GameCellStates.BLACKCOP)
				blackCopSkill = true;
			else if (boardState[swapIndex2].cellState == GameCellStates.BLONDECOP)
				blondeCopSkill = true;
			else if (boardState[swapIndex2].cellState == GameCellStates.EAGLECOP)
				eagleCopSkill = true;
			else if (boardState[swapIndex2].cellState == GameCellStates.PINKROBOT)
				pinkRobotSkill = true;
			else if (boardState[swapIndex2].cellState == GameCellStates.COWBOYCOP)
				cowboyCopSkill = true;
			else if (boardState[swapIndex2].cellState == GameCellStates.WHITECOP)
				whiteCopSkill = true;


		//Sets the cell state we stored to the appropriate index, then sets the position, vice versa with index 2.
		SetCellState(swapIndex1, tempStateFromIndex2);
		// Each cell's state is set before its position is recomputed from its index.
		SetCellPositionWithIndex(boardState [swapIndex1], swapIndex1);
		SetCellState(swapIndex2, tempStateFromIndex1);
		SetCellPositionWithIndex(boardState [swapIndex2], swapIndex2);

		//Dust Effects when swapping to Front Row
		
		if (swapIndex1 == 12 || swapIndex2 == 12)
		{
			// Each index among 12–15 spawns its own dust group, so a swap between two of them
			// spawns both groups. Index 12 spawns three dust and two dust2 instances.
			Instantiate(dust, new Vector2(-170,-224), Quaternion.identity);
			
			Instantiate(dust, new Vector2(-123.5f,-235), Quaternion.identity);
			
			Instantiate(dust, new Vector2(-86.5f,-212.5f), Quaternion.identity);

			Instantiate(dust2, new Vector2(-176.5f,-192.5f), Quaternion.identity);
			Instantiate(dust2, new Vector2(-66.5f,-202.5f), Quaternion.identity);
		}

		if (swapIndex1 == 13 || swapIndex2 == 13)
		{
			// Index 13 spawns only three dust instances and no dust2.
			Instantiate(dust, new Vector2(-40,-224), Quaternion.identity);
			
			Instantiate(dust, new Vector2(7.5f,-235), Quaternion.identity);
			
			Instantiate(dust, new Vector2(44.5f,-212.5f), Quaternion.identity);
		}

		if (swapIndex1 == 14 || swapIndex2 == 14)
		{
			// Index 14 spawns three dust instances and one dust2.
			Instantiate(dust, new Vector2(170,-224), Quaternion.identity);
			
			Instantiate(dust, new Vector2(123.5f,-235), Quaternion.identity);
			
			Instantiate(dust, new Vector2(86.5f,-212.5f), Quaternion.identity);

			Instantiate(dust2, new Vector2(186.5f,-202.5f), Quaternion.identity);
		}

		//Dust Effects when swapping to Back Row

		if (swapIndex1 == 15 || swapIndex2 == 15)
		{			
			// Index 15 gets three dust instances placed lower, around y -324 to -360, matching its
			// (0,-300) slot.
			Instantiate(dust, new Vector2(-50,-324), Quaternion.identity);
			
			Instantiate(dust, new Vector2(17.5f,-360), Quaternion.identity);
			
			Instantiate(dust, new Vector2(54.5f,-340.5f), Quaternion.identity);
		}


		// The indices are reset only after the skill and dust checks, because those checks read
		// them. 0 is the resting value for both.
		swapIndex1 = 0;
		swapIndex2 = 0;
		swapping = false;

		// In tutorial stages 5 and 8, the swap triggers the next tutorial step, the front-row
		// skills and PlayerAttacks.
		if (UIScript.tutorialStage == 5 || UIScript.tutorialStage == 8)
		{
			UIScript.UI_SCRIPT.tutorialStep();
			// PlayerSkill must run before the flags below are cleared, because it reads them to
			// decide which skills start.
			PlayerSkill();
			StartCoroutine(PlayerAttacks());
			canMove = false;

			//Reset skills for the next move - this allows for better UX..
			blueCopSkill = false;
			redCopSkill = false;
			pinkCopSkill = false;
			detectiveSkill = false;
		}

		// During the tutorial the method stops here, so no turn is counted, no back-row heal is
		// applied and turnSequence is not started.
		if (UIScript.tutorial)
			return;

		//turn++, Heal Player
		turns++;
		// The heal targets index 15 after the exchange, which is the character that just moved
		// into the back row, by backHeal points.
		Heal(15, backHeal);

		GetComponent<AudioSource>().PlayOneShot (healSFX,.4f);		
		// turnSequence starts last, after the board state, effects and heal are all applied.
		StartCoroutine (turnSequence());	
	}

	/// <summary>
	/// Passes the turn without moving any cell. It clears the swap fields and input the same way
	/// Swap does, then takes the same heal-and-turn path.
	/// </summary>
	public virtual void SwapSkip()
	{
		swapIndex1 = 0;
		swapIndex2 = 0;
		swapping = false;
		canMove = false;

		// Tutorial stage 10 steps the tutorial and starts PlayerAttacks, but unlike Swap it does
		// not call PlayerSkill.
		if (UIScript.tutorialStage == 10)
		{
			UIScript.UI_SCRIPT.tutorialStep();
			StartCoroutine(PlayerAttacks());
			canMove = false;
			clearCircles = true;
		}


		// As in Swap, the tutorial stops here, before the turn count and the heal.
		if (UIScript.tutorial)
			return;
		
		//turn++, Heal Player
		turns++;
		
		// Even without a swap, whoever is at index 15 is healed by backHeal.
		Heal(15, backHeal);
		
		GetComponent<AudioSource>().PlayOneShot (healSFX,.4f);	
		
		StartCoroutine (turnSequence());	
	}

	//Allows tutorial to call healing sfx
	public virtual void tutorialHealSFX()
	{
		// This uses the same clip and 0.4 volume scale as the heal in Swap and SwapSkip.
		GetComponent<AudioSource>().PlayOneShot (healSFX,.4f);
	}

	//Heal Particle Effects
	public virtual void Heal(int positionIndex, int healAmount)
	{
		// Only indices 12–15 have an effect position. Any other index spawns nothing and heals
		// nothing, because ActualHeal is called only inside these branches.
		if (positionIndex == 12)
		{

			// The effect sits 5 units below the character slot the lerps use, so (-130,-185) pairs
			// with (-130,-180).
			Instantiate(healEffect, new Vector2(-130,-185), Quaternion.identity);
			ActualHeal(12, healAmount);
		}

		else if (positionIndex == 13)
		{

			Instantiate(healEffect, new Vector2(0,-185), Quaternion.identity);
			ActualHeal(13, healAmount);
		}
		
		else if (positionIndex == 14)
		{

			Instantiate(healEffect, new Vector2(130,-185), Quaternion.identity);
			ActualHeal(14, healAmount);
		}

		else if (positionIndex == 15)
		{

			// The back-row effect pairs with the (0,-300) slot.
			Instantiate(healEffect, new Vector2(0,-305), Quaternion.identity);
			ActualHeal(15, healAmount);
		}
	}

	//Actually heals
	public virtual void ActualHeal(int positionIndex, int healAmount)
	{
		// The cell state at positionIndex picks which HP field receives healAmount, and at most
		// one field changes. A cell holding none of the listed states is left as it is. The amount
		// is added unchanged, so a negative healAmount lowers HP.
		if (boardState [positionIndex].cellState == GameCellStates.BLUECOP)
			blueCopHP += healAmount; 

		else if (boardState [positionIndex].cellState == GameCellStates.REDCOP)
			redCopHP += healAmount;

		else if (boardState [positionIndex].cellState == GameCellStates.PINKCOP)
			pinkCopHP += healAmount; 
		
		else if (boardState [positionIndex].cellState == GameCellStates.PURPLECOP)
			purpleCopHP += healAmount; 

		else if (boardState [positionIndex].cellState == GameCellStates.ROBOT)
			robotHP += healAmount;

		else if (boardState [positionIndex].cellState == GameCellStates.DETECTIVE) 
			detectiveHP += healAmount;

		else if (boardState [positionIndex].cellState == GameCellStates.BLACKCOP)
			blackCopHP += healAmount; 

		else if (boardState [positionIndex].cellState == GameCellStates.BLONDECOP)
			blondeCopHP += healAmount;

		else if (boardState [positionIndex].cellState == GameCellStates.EAGLECOP) 
			eagleCopHP += healAmount;

		else if (boardState [positionIndex].cellState == GameCellStates.PINKROBOT)
			pinkRobotHP += healAmount; 

		else if (boardState [positionIndex].cellState == GameCellStates.COWBOYCOP)
			cowboyCopHP += healAmount;
		
		else if (boardState [positionIndex].cellState == GameCellStates.WHITECOP) 
			whiteCopHP += healAmount;
	}
	
	//Do the opening round attacks if a character has moved to the front row.
	public virtual void PlayerSkill()
	{
		// Only the front-row indices 12, 13 and 14 are scanned, so a character at 15 never starts
		// a skill here.
		for (int i = 12; i < 15; i++)
		{

			// A skill starts only when its character is in the scanned cell and its flag is set.
			// Every check is a separate if, so each cell can start any skill whose pair matches.
			if (boardState [i].cellState == GameCellStates.BLUECOP && blueCopSkill) 
			{
				// The Anim flag is raised before the coroutine starts, and the cell index is
				// passed so the skill knows which slot it fires from.
				blueCopSkillAnim = true;
				StartCoroutine(blueCopLaser (i));
			}

			if (boardState [i].cellState == GameCellStates.REDCOP && redCopSkill) 
			{
				redCopSkillAnim = true;
				// The red cop skill follows the same pattern of flag, then coroutine with the slot
				// index.
				StartCoroutine(redCopBlast (i));
			}

			if (boardState [i].cellState == GameCellStates.PINKCOP && pinkCopSkill) 
			{
				pinkCopSkillAnim = true;
				StartCoroutine(pinkCopHealGun (i));
			}

			if (boardState [i].cellState == GameCellStates.DETECTIVE && detectiveSkill) 
			{
				detectiveSkillAnim = true;
				// The detective skill follows the same pattern.
				StartCoroutine(detectiveMines (i));
			}

			if (boardState [i].cellState == GameCellStates.ROBOT && robotSkill) 
			{
				robotSkillAnim = true;
				StartCoroutine(robotTurret (i));
			}

			if (boardState [i].cellState == GameCellStates.PURPLECOP && purpleCopSkill) 
			{
				purpleCopSkillAnim = true;
				// The purple cop skill follows the same pattern.
				StartCoroutine(purpleCopForcePush (i));
			}

			if (boardState [i].cellState == GameCellStates.BLACKCOP && blackCopSkill) 
			{
				blackCopSkillAnim = true;
				// The black cop skill follows the same pattern.
				StartCoroutine(blackGunner (i));
			}
			
			if (boardState [i].cellState == GameCellStates.BLONDECOP && blondeCopSkill) 
			{
				blondeCopSkillAnim = true;
				StartCoroutine(blondeSnipe (i));
			}
			
			if (boardState [i].cellState == GameCellStates.EAGLECOP && eagleCopSkill) 
			{
				eagleCopSkillAnim = true;
				// The eagle cop skill follows the same pattern.
				StartCoroutine(eagleStrike (i));
			}
			
			if (boardState [i].cellState == GameCellStates.PINKROBOT && pinkRobotSkill) 
			{
				pinkRobotSkillAnim = true;
				StartCoroutine(pinkRobotSpiders (i));
			}
			
			if (boardState [i].cellState == GameCellStates.COWBOYCOP && cowboyCopSkill) 
			{
				cowboyCopSkillAnim = true;
				// The cowboy cop skill follows the same pattern.
				StartCoroutine(cowboyCrosshair (i));
			}
			
			if (boardState [i].cellState == GameCellStates.WHITECOP && whiteCopSkill) 
			{
				whiteCopSkillAnim = true;
				// The white cop skill is the last check. PlayerSkill itself never clears any flag,
				// so flags stay set until something else resets them.
				StartCoroutine(whiteBomber (i));
			}

		}
		
	}

}
