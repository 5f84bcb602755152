/*
 * Animates a swap between two board slots and then has the player pieces attack, one column at a
 * time. swapRoutine reads the pieces at swapIndex1 and swapIndex2 in the static boardState and
 * gives each piece's mover a target position taken from the other slot. It then starts that type's
 * Lerp, waits 0.2 seconds and calls Swap, so boardState is read before Swap runs. PlayerAttacks
 * scans cells 12 to 14 and skips any column whose view upward through cells i-3, i-6, i-9 and i-12
 * is blocked by a hostage or target. For every other column it starts a genericAttack coroutine
 * for the piece there, unless that piece's skill flag is on. Both routines work only through
 * static GameBoard fields, so every GameBoard instance shares the same board, flags and swap
 * indexes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class GameBoard : MonoBehaviour
{
    /// <summary>
    /// Must be run with StartCoroutine; calling it directly only builds the iterator and runs none
    /// of the body. It sets canMove false and never sets it back, so movement stays locked after
    /// this routine unless other code resets canMove. Both swap indexes must already name valid
    /// boardState slots when it starts.
    /// </summary>
    IEnumerator swapRoutine()
    {
        GameBoard.clearCircles = true;
        // PlayOneShot at volume 0.6 layers the swap sound over anything this AudioSource is
        // already playing. If the GameObject has no AudioSource, GetComponent returns null and
        // this call throws before canMove is cleared.
        GetComponent<AudioSource>().PlayOneShot(swapSFX, 0.6f);
        // canMove is cleared before the 0.2 second wait, so it is already false for the whole time
        // the pieces slide and when Swap runs.
        GameBoard.canMove = false;
        // cell is the piece leaving swapIndex1 for the position of swapIndex2, and cell2 moves the
        // other way. Both are captured before Swap, so they refer to the occupants before the
        // swap.
        GameCell cell = GameBoard.boardState[GameBoard.swapIndex1];
        GameCell cell2 = GameBoard.boardState[GameBoard.swapIndex2];
        // Each piece type gets a pair of blocks. This one moves the piece at swapIndex1 toward
        // slot swapIndex2, and the next moves the piece at swapIndex2 toward slot swapIndex1. They
        // are separate ifs rather than else-if, so both pieces of a swap are handled even when
        // they are the same type.
        if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.BLUECOP)
        {
            // The as cast yields null if the cell has no blueCopMove component, and the nextPos
            // write below then throws.
            blueCopMove mover = cell.GetComponent(typeof(blueCopMove)) as blueCopMove;
            // Slot-to-position table: 12 gives (-130,-180), 13 gives (0,-180), 14 gives (130,-180)
            // and 15 gives (0,-300). Slots 12 to 14 sit 130 apart on one line, and 15 is 120
            // lower, under the middle one. For any other index nextPos keeps its earlier value,
            // yet Lerp below is still called.
            if (GameBoard.swapIndex2 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex2 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex2 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex2 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            // Lerp is reached through the static BLUECOP_MOVE field, not through mover, so it runs
            // on whatever instance that field holds at this moment.
            blueCopMove.BLUECOP_MOVE.Lerp();

        }

        // Example: a blue cop at 12 swapped with a red cop at 14 gets nextPos (130,-180) in the
        // block above. The red cop gets (-130,-180) in the REDCOP block that reads swapIndex1. If
        // both slots held blue cops, BLUECOP_MOVE.Lerp would be called twice in this frame.
        if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.BLUECOP)
        {
            blueCopMove mover = cell2.GetComponent(typeof(blueCopMove)) as blueCopMove;
            // Here the table is keyed by swapIndex1, because cell2 is travelling to the first
            // slot.
            if (GameBoard.swapIndex1 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex1 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex1 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex1 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }

            blueCopMove.BLUECOP_MOVE.Lerp();
        }


        // The remaining types repeat the same pair of blocks with their own mover component and
        // static instance. A new piece type needs both blocks, with the index roles crossed
        // exactly as in the blue pair.
        if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.REDCOP)
        {
            redCopMove mover = cell.GetComponent(typeof(redCopMove)) as redCopMove;
            if (GameBoard.swapIndex2 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex2 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex2 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex2 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            redCopMove.REDCOP_MOVE.Lerp();

        }

        // Example: swapIndex1 = 15 and a red cop at swapIndex2 = 13 give the red cop nextPos
        // (0,-300), the lower middle position.
        if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.REDCOP)
        {
            redCopMove mover = cell2.GetComponent(typeof(redCopMove)) as redCopMove;
            if (GameBoard.swapIndex1 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex1 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex1 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex1 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            redCopMove.REDCOP_MOVE.Lerp();
        }

        if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.PINKCOP)
        {
            pinkCopMove mover = cell.GetComponent(typeof(pinkCopMove)) as pinkCopMove;
            if (GameBoard.swapIndex2 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex2 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex2 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex2 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            pinkCopMove.PINKCOP_MOVE.Lerp();

        }

        if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.PINKCOP)
        {
            pinkCopMove mover = cell2.GetComponent(typeof(pinkCopMove)) as pinkCopMove;
            if (GameBoard.swapIndex1 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex1 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex1 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex1 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }

            pinkCopMove.PINKCOP_MOVE.Lerp();
        }

        if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.DETECTIVE)
        {
            detectiveMove mover = cell.GetComponent(typeof(detectiveMove)) as detectiveMove;
            if (GameBoard.swapIndex2 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex2 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex2 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex2 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            detectiveMove.DETECTIVE_MOVE.Lerp();

        }

        if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.DETECTIVE)
        {
            detectiveMove mover = cell2.GetComponent(typeof(detectiveMove)) as detectiveMove;
            if (GameBoard.swapIndex1 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex1 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex1 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex1 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            detectiveMove.DETECTIVE_MOVE.Lerp();
        }
        
        // ROBOT and PINKROBOT are separate states with separate mover types, so each has its own
        // pair of blocks.
        if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.ROBOT)
        {
            robotMove mover = cell.GetComponent(typeof(robotMove)) as robotMove;
            if (GameBoard.swapIndex2 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex2 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex2 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex2 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            robotMove.ROBOT_MOVE.Lerp();

        }

        if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.ROBOT)
        {
            robotMove mover = cell2.GetComponent(typeof(robotMove)) as robotMove;
            if (GameBoard.swapIndex1 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex1 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex1 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex1 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            robotMove.ROBOT_MOVE.Lerp();
        } 
        // Each block reads only its own cellState and its own mover, so no block depends on the
        // result of another.
        if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.PURPLECOP)
        {
            purpleCopMove mover = cell.GetComponent(typeof(purpleCopMove)) as purpleCopMove;
            if (GameBoard.swapIndex2 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex2 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex2 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex2 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            purpleCopMove.PURPLECOP_MOVE.Lerp();

        }

        if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.PURPLECOP)
        {
            purpleCopMove mover = cell2.GetComponent(typeof(purpleCopMove)) as purpleCopMove;
            if (GameBoard.swapIndex1 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex1 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex1 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex1 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            purpleCopMove.PURPLECOP_MOVE.Lerp();
        }

        if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.BLACKCOP)
        {
            blackCopMove mover = cell.GetComponent(typeof(blackCopMove)) as blackCopMove;
            if (GameBoard.swapIndex2 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex2 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex2 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex2 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            blackCopMove.BLACKCOP_MOVE.Lerp();

        }

        if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.BLACKCOP)
        {
            blackCopMove mover = cell2.GetComponent(typeof(blackCopMove)) as blackCopMove;
            if (GameBoard.swapIndex1 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex1 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex1 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex1 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            blackCopMove.BLACKCOP_MOVE.Lerp();
        }

        if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.BLONDECOP)
        {
            blondeCopMove mover = cell.GetComponent(typeof(blondeCopMove)) as blondeCopMove;
            if (GameBoard.swapIndex2 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex2 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex2 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex2 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            blondeCopMove.BLONDECOP_MOVE.Lerp();

        }

        if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.BLONDECOP)
        {
            blondeCopMove mover = cell2.GetComponent(typeof(blondeCopMove)) as blondeCopMove;
            if (GameBoard.swapIndex1 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex1 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex1 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex1 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            blondeCopMove.BLONDECOP_MOVE.Lerp();
        }

        if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.EAGLECOP)
        {
            eagleCopMove mover = cell.GetComponent(typeof(eagleCopMove)) as eagleCopMove;
            if (GameBoard.swapIndex2 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex2 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex2 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex2 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            eagleCopMove.EAGLECOP_MOVE.Lerp();

        }

        if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.EAGLECOP)
        {
            eagleCopMove mover = cell2.GetComponent(typeof(eagleCopMove)) as eagleCopMove;
            if (GameBoard.swapIndex1 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex1 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex1 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex1 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            eagleCopMove.EAGLECOP_MOVE.Lerp();
        }

        if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.PINKROBOT)
        {
            pinkRobotMove mover = cell.GetComponent(typeof(pinkRobotMove)) as pinkRobotMove;
            if (GameBoard.swapIndex2 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex2 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex2 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex2 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            pinkRobotMove.PINKROBOT_MOVE.Lerp();

        }

        if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.PINKROBOT)
        {
            pinkRobotMove mover = cell2.GetComponent(typeof(pinkRobotMove)) as pinkRobotMove;
            if (GameBoard.swapIndex1 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex1 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex1 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex1 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }

            pinkRobotMove.PINKROBOT_MOVE.Lerp();
        }

        if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.COWBOYCOP)
        {
            cowboyCopMove mover = cell.GetComponent(typeof(cowboyCopMove)) as cowboyCopMove;
            if (GameBoard.swapIndex2 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex2 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex2 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex2 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            cowboyCopMove.COWBOYCOP_MOVE.Lerp();

        }

        if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.COWBOYCOP)
        {
            cowboyCopMove mover = cell2.GetComponent(typeof(cowboyCopMove)) as cowboyCopMove;
            if (GameBoard.swapIndex1 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex1 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex1 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex1 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            cowboyCopMove.COWBOYCOP_MOVE.Lerp();
        }

        // WHITECOP is the last type handled. A slot whose state matches none of these blocks, such
        // as EMPTY, gets no movement, but the swap still goes ahead after the wait.
        if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.WHITECOP)
        {
            whiteCopMove mover = cell.GetComponent(typeof(whiteCopMove)) as whiteCopMove;
            if (GameBoard.swapIndex2 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex2 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex2 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex2 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            whiteCopMove.WHITECOP_MOVE.Lerp();

        }

        if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.WHITECOP)
        {
            whiteCopMove mover = cell2.GetComponent(typeof(whiteCopMove)) as whiteCopMove;
            if (GameBoard.swapIndex1 == 12)
            {
                mover.nextPos = new Vector2(-130, -180);
            }
            else if (GameBoard.swapIndex1 == 13)
            {
                mover.nextPos = new Vector2(00, -180);
            }
            else if (GameBoard.swapIndex1 == 14)
            {
                mover.nextPos = new Vector2(130, -180);
            }
            else if (GameBoard.swapIndex1 == 15)
            {
                mover.nextPos = new Vector2(0, -300);
            }
            whiteCopMove.WHITECOP_MOVE.Lerp();
        }


        // The 0.2 second wait lets the started Lerps run before Swap is called, though this
        // routine does not check that they finished. Swap is then called once, after every type
        // block has been checked.
        yield return new WaitForSeconds(0.2f);
        Swap();
    }

    //-----------------------------------------------------------

    IEnumerator PlayerAttacks()
    {
        // Slots 12, 13 and 14 are the ones scanned for attackers. Each column test subtracts up to
        // 12, so with startRow 12 the lowest index read is 0. A smaller startRow would index below
        // 0 and throw.
        int startRow = 12;

        // Any one of the twelve skill flags being true delays the whole volley by 0.5 seconds,
        // even for pieces whose own skill is off. A piece whose own flag is true is also left out
        // of the volley below.
        if (GameBoard.blueCopSkill || GameBoard.redCopSkill || GameBoard.pinkCopSkill
            || GameBoard.purpleCopSkill || GameBoard.robotSkill || GameBoard.detectiveSkill
            || GameBoard.blackCopSkill || GameBoard.blondeCopSkill || GameBoard.eagleCopSkill || GameBoard.pinkRobotSkill || GameBoard.cowboyCopSkill || GameBoard.whiteCopSkill)
        {
            //if skill is active, pause enemy attack loop
            yield return new WaitForSeconds(0.5f);
        }

        // Runs once per column, for i = 12, 13 and 14, and the test reads cells in steps of 3. For
        // i = 12 it reads 9, 6, 3 and 0, and for i = 14 it reads 11, 8, 5 and 2. Example for i =
        // 13: cell 10 TURRET, cell 7 EMPTY and cell 4 HOSTAGE2 match a skip case. With cell 10
        // TURRET and cells 7, 4 and 1 all EMPTY, no case matches, so the piece fires even when
        // UIScript.tutorial is not true.
        for (int i = startRow; i < startRow + 3; i++)
        {
            //check if enemy is blocked/ in cover
            if (GameBoard.boardState[i - 3].cellState == GameCellStates.HOSTAGE ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 6].cellState == GameCellStates.HOSTAGE) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.TURRET && GameBoard.boardState[i - 6].cellState == GameCellStates.HOSTAGE) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.TURRET && GameBoard.boardState[i - 6].cellState == GameCellStates.HOSTAGE2) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 6].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 9].cellState == GameCellStates.HOSTAGE) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.TURRET && GameBoard.boardState[i - 6].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 9].cellState == GameCellStates.HOSTAGE) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.TURRET && GameBoard.boardState[i - 6].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 9].cellState == GameCellStates.HOSTAGE2) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 6].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 9].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 12].cellState == GameCellStates.HOSTAGE) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.TURRET && GameBoard.boardState[i - 6].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 9].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 12].cellState == GameCellStates.HOSTAGE) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.TURRET && GameBoard.boardState[i - 6].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 9].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 12].cellState == GameCellStates.HOSTAGE2) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.HOSTAGE2) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 6].cellState == GameCellStates.HOSTAGE2) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 6].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 9].cellState == GameCellStates.HOSTAGE2) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 6].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 9].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 12].cellState == GameCellStates.HOSTAGE2) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.TARGET) || (GameBoard.boardState[i - 3].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 6].cellState == GameCellStates.TARGET && UIScript.tutorial != true) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 6].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 9].cellState == GameCellStates.TARGET && UIScript.tutorial != true) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 6].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 9].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 12].cellState == GameCellStates.TARGET) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 6].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 9].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 12].cellState == GameCellStates.EMPTY && UIScript.tutorial != true) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.TURRET && GameBoard.boardState[i - 6].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 9].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 12].cellState == GameCellStates.TARGET) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.TURRET && GameBoard.boardState[i - 6].cellState == GameCellStates.EMPTY && GameBoard.boardState[i - 9].cellState == GameCellStates.TARGET) ||
                (GameBoard.boardState[i - 3].cellState == GameCellStates.TURRET && GameBoard.boardState[i - 6].cellState == GameCellStates.TARGET))
            {
                // A column is skipped when the first non-empty cell going up from i is HOSTAGE,
                // HOSTAGE2 or TARGET, and a TURRET is looked past only at i-3. When
                // UIScript.tutorial is not true, four EMPTY cells also skip the column. So does a
                // TARGET at i-6 or i-9 reached only through EMPTY cells, but in the tutorial those
                // two cases still fire. A TARGET at i-3 or i-12, or one behind the turret, is
                // skipped either way.
                continue;
            }

            // A cell holds one cellState, so at most one of the following branches runs per
            // column. The ShootAnim flag is set first, in the same frame. StartCoroutine launches
            // genericAttack without waiting for it, so attacks from different columns overlap.
            if (GameBoard.boardState[i].cellState == GameCellStates.BLUECOP && GameBoard.blueCopSkill != true)
            {
                GameBoard.blueCopShootAnim = true;
                // The third argument is a number tied to each type: 1 blue, 2 red, 3 pink, 4
                // detective, 5 robot, 6 purple, 7 eagle, 8 blonde, 9 pink robot, 10 black, 11
                // cowboy and 12 white.
                StartCoroutine(genericAttack(i, GameBoard.blueCopDamage, 1));

            }

            if (GameBoard.boardState[i].cellState == GameCellStates.REDCOP && GameBoard.redCopSkill != true)
            {
                GameBoard.redCopShootAnim = true;
                StartCoroutine(genericAttack(i, GameBoard.redCopDamage, 2));

            }

            if (GameBoard.boardState[i].cellState == GameCellStates.PINKCOP && GameBoard.pinkCopSkill != true)
            {
                GameBoard.pinkCopShootAnim = true;
                StartCoroutine(genericAttack(i, GameBoard.pinkCopDamage, 3));
            }

            if (GameBoard.boardState[i].cellState == GameCellStates.DETECTIVE && GameBoard.detectiveSkill != true)
            {
                GameBoard.detectiveShootAnim = true;
                StartCoroutine(genericAttack(i, GameBoard.detectiveDamage, 4));
            }

            if (GameBoard.boardState[i].cellState == GameCellStates.ROBOT && GameBoard.robotSkill != true)
            {
                GameBoard.robotShootAnim = true;
                StartCoroutine(genericAttack(i, GameBoard.robotDamage, 5));
            }

            if (GameBoard.boardState[i].cellState == GameCellStates.PURPLECOP && GameBoard.purpleCopSkill != true)
            {
                GameBoard.purpleCopShootAnim = true;
                StartCoroutine(genericAttack(i, GameBoard.purpleCopDamage, 6));
            }
            // BLACKCOP passes 10 while BLONDECOP and EAGLECOP below pass 8 and 7, so the numbers
            // follow the type, not the order of the branches. Keep each number with its type when
            // editing.
            if (GameBoard.boardState[i].cellState == GameCellStates.BLACKCOP && GameBoard.blackCopSkill != true)
            {
                GameBoard.blackCopShootAnim = true;
                StartCoroutine(genericAttack(i, GameBoard.blackCopDamage, 10));
            }
            if (GameBoard.boardState[i].cellState == GameCellStates.BLONDECOP && GameBoard.blondeCopSkill != true)
            {
                GameBoard.blondeCopShootAnim = true;
                StartCoroutine(genericAttack(i, GameBoard.blondeCopDamage, 8));
            }

            if (GameBoard.boardState[i].cellState == GameCellStates.EAGLECOP && GameBoard.eagleCopSkill != true)
            {
                GameBoard.eagleCopShootAnim = true;
                StartCoroutine(genericAttack(i, GameBoard.eagleCopDamage, 7));
            }
            if (GameBoard.boardState[i].cellState == GameCellStates.PINKROBOT && GameBoard.pinkRobotSkill != true)
            {
                GameBoard.pinkRobotShootAnim = true;
                StartCoroutine(genericAttack(i, GameBoard.pinkRobotDamage, 9));
            }

            if (GameBoard.boardState[i].cellState == GameCellStates.COWBOYCOP && GameBoard.cowboyCopSkill != true)
            {
                GameBoard.cowboyCopShootAnim = true;
                StartCoroutine(genericAttack(i, GameBoard.cowboyCopDamage, 11));
            }
            if (GameBoard.boardState[i].cellState == GameCellStates.WHITECOP && GameBoard.whiteCopSkill != true)
            {
                GameBoard.whiteCopShootAnim = true;
                StartCoroutine(genericAttack(i, GameBoard.whiteCopDamage, 12));
            }

            // The 0.1 second pause staggers the three columns. A skipped column hits continue
            // before this line and adds no delay, so with column 12 blocked, column 13 is checked
            // in the same frame.
            yield return new WaitForSeconds(0.1f);
        }

        // The routine ends one frame after the last column. The genericAttack coroutines it
        // started are not awaited and may still be running.
        yield return null;
    }
}
