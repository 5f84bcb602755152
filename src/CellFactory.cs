/*
 * Builds board cells from prefabs. Each public field holds a GameCell prefab assigned in the
 * inspector. CreateCellWithState clones the prefab whose name matches a GameCellStates value and
 * returns the new instance. The factory keeps no reference to what it creates, so placing,
 * parenting and destroying the clone are up to the caller.
 */
using UnityEngine;

[System.Serializable]
public class CellFactory : MonoBehaviour 
{
    /// <summary>
    /// Every field below pairs with exactly one case in CreateCellWithState. Adding a new cell type
    /// takes both a field and a matching case.
    /// </summary>
    public GameCell emptyCell;
    public GameCell blueCopCell;
    public GameCell redCopCell;
    public GameCell pinkCopCell;
    public GameCell detectiveCell;
    public GameCell robotCell;
    public GameCell purpleCopCell;
    public GameCell turtleCell;
    public GameCell banditCell;
    public GameCell banditMollyCell;
    public GameCell turretCell;
    public GameCell batCell;
    public GameCell crocodileCell;
    public GameCell bombCell;
    public GameCell snakeCell;
    public GameCell dogCell;
    public GameCell ratCell;
    public GameCell frogCell;
    public GameCell birdCell;
    public GameCell treeCell;
    public GameCell beeCell;
    public GameCell golemCell;
    public GameCell missileCell;
    public GameCell hostageCell;
    public GameCell hostage2Cell;
    public GameCell targetCell;
    public GameCell blackCopCell;
    public GameCell blondeCopCell;
    public GameCell eagleCopCell;
    public GameCell pinkRobotCell;
    public GameCell cowboyCopCell;
    public GameCell whiteCopCell;

	/// <summary>
	/// Maps a state to its prefab, clones that prefab's whole GameObject and returns the clone's
	/// GameCell component. For example, BOMB clones bombCell and returns the new copy, not the
	/// prefab.
	/// </summary>
	public virtual GameCell CreateCellWithState (GameCellStates cellState)
	{
		// Any GameCellStates value without a case below leaves this null. The caller then gets
		// null instead of a cell.
		GameCell tempGameCell = null;

        switch (cellState)
		{
		case (GameCellStates.EMPTY):
			// Instantiate throws if the matching prefab field was never assigned, so every field
			// used by a reachable state needs a prefab.
			tempGameCell = Instantiate(emptyCell) as GameCell;
			break;
		case (GameCellStates.BLUECOP):
			tempGameCell = Instantiate(blueCopCell) as GameCell;
			break;
		case (GameCellStates.REDCOP):
			tempGameCell = Instantiate(redCopCell) as GameCell;
			break;
		case (GameCellStates.PINKCOP):
			tempGameCell = Instantiate(pinkCopCell) as GameCell;
			break;
		case (GameCellStates.DETECTIVE):
			tempGameCell = Instantiate(detectiveCell) as GameCell;
			break;
		case (GameCellStates.ROBOT):
			tempGameCell = Instantiate(robotCell) as GameCell;
			break;
		case (GameCellStates.TURTLE):
			tempGameCell = Instantiate(turtleCell) as GameCell;
			break;
        // Case order does not follow field order. Only the name pairing between state and field
        // matters, since each state reaches just its one case.
        case (GameCellStates.PURPLECOP):
            tempGameCell = Instantiate(purpleCopCell) as GameCell;
            break;
        case (GameCellStates.BANDIT):
            tempGameCell = Instantiate(banditCell) as GameCell;
            break;
        case (GameCellStates.BANDITMOLLY):
            tempGameCell = Instantiate(banditMollyCell) as GameCell;
            break;
        case (GameCellStates.TURRET):
            tempGameCell = Instantiate(turretCell) as GameCell;
            break;
        case (GameCellStates.BAT):
            tempGameCell = Instantiate(batCell) as GameCell;
            break;
        case (GameCellStates.BOMB):
            tempGameCell = Instantiate(bombCell) as GameCell;
            break;
        case (GameCellStates.CROCODILE):
            tempGameCell = Instantiate(crocodileCell) as GameCell;
            break;
        case (GameCellStates.DOG):
            tempGameCell = Instantiate(dogCell) as GameCell;
            break;
        case (GameCellStates.RAT):
            tempGameCell = Instantiate(ratCell) as GameCell;
            break;
        case (GameCellStates.SNAKE):
            tempGameCell = Instantiate(snakeCell) as GameCell;
            break;
        case (GameCellStates.BIRD):
            tempGameCell = Instantiate(birdCell) as GameCell;
            break;
        case (GameCellStates.FROG):
            tempGameCell = Instantiate(frogCell) as GameCell;
            break;
        case (GameCellStates.TREE):
            tempGameCell = Instantiate(treeCell) as GameCell;
            break;
        case (GameCellStates.HOSTAGE):
            tempGameCell = Instantiate(hostageCell) as GameCell;
            break;
        case (GameCellStates.HOSTAGE2):
            tempGameCell = Instantiate(hostage2Cell) as GameCell;
            break;
        case (GameCellStates.BEE):
            tempGameCell = Instantiate(beeCell) as GameCell;
            break;
        case (GameCellStates.GOLEM):
            tempGameCell = Instantiate(golemCell) as GameCell;
            break;
        case (GameCellStates.MISSILE):
            tempGameCell = Instantiate(missileCell) as GameCell;
            break;
        case (GameCellStates.TARGET):
            tempGameCell = Instantiate(targetCell) as GameCell;
            break;
        case (GameCellStates.BLACKCOP):
            tempGameCell = Instantiate(blackCopCell) as GameCell;
            break;
        case (GameCellStates.BLONDECOP):
            tempGameCell = Instantiate(blondeCopCell) as GameCell;
            break;
        case (GameCellStates.EAGLECOP):
            tempGameCell = Instantiate(eagleCopCell) as GameCell;
            break;
        case (GameCellStates.PINKROBOT):
            tempGameCell = Instantiate(pinkRobotCell) as GameCell;
            break;
        case (GameCellStates.COWBOYCOP):
            tempGameCell = Instantiate(cowboyCopCell) as GameCell;
            break;
        case (GameCellStates.WHITECOP):
            tempGameCell = Instantiate(whiteCopCell) as GameCell;
            break;
		}
		// Instantiate with only the original keeps the prefab's own position and rotation and
		// gives the clone no parent.
		return tempGameCell;
	}
}
