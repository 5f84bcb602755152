/// <summary>
/// Enum representing states of game cells on the game grid.
/// </summary>
[System.Serializable]
public enum GameCellStates
{
    /// <summary>
    /// An empty cell.
    /// </summary>
    EMPTY = 0,
    /// <summary>
    /// A single cell containing a police unit.
    /// </summary>
    BLUECOP = 1,
    /// <summary>
    /// A single cell containing a red police unit.
    /// </summary>
    REDCOP = 2,
    /// <summary>
    /// A single cell containing a pink police unit.
    /// </summary>
    PINKCOP = 3,
    /// <summary>
    /// A single cell containing a detective unit.
    /// </summary>
    DETECTIVE = 4,
    /// <summary>
    /// A single cell containing a robot unit.
    /// </summary>
    ROBOT = 5,
    /// <summary>
    /// A single cell containing a purple police unit.
    /// </summary>
    PURPLECOP = 6,
    /// <summary>
    /// A single cell containing a heart item.
    /// </summary>
    HEART = 7,
    /// <summary>
    /// A single cell containing a star item.
    /// </summary>
    STAR = 8,
    /// <summary>
    /// A single cell containing a bandit unit.
    /// </summary>
    BANDIT = 9,
    /// <summary>
    /// A single cell containing a bandit Molly unit.
    /// </summary>
    BANDITMOLLY = 10,
    /// <summary>
    /// A single cell containing a turtle unit.
    /// </summary>
    TURTLE = 11,
    /// <summary>
    /// A single cell containing a turret unit.
    /// </summary>
    TURRET = 12,
    /// <summary>
    /// A single cell containing a bat unit.
    /// </summary>
    BAT = 13,
    /// <summary>
    /// A single cell containing a bomb item.
    /// </summary>
    BOMB = 14,
    /// <summary>
    /// A single cell containing a crocodile unit.
    /// </summary>
    CROCODILE = 15,
    /// <summary>
    /// A single cell containing a dog unit.
    /// </summary>
    DOG = 16,
    /// <summary>
    /// A single cell containing a rat unit.
    /// </summary>
    RAT = 17,
    /// <summary>
    /// A single cell containing a snake unit.
    /// </summary>
    SNAKE = 18,
    /// <summary>
    /// A single cell containing a tree unit.
    /// </summary>
    TREE = 19,
    /// <summary>
    /// A single cell containing a bird unit.
    /// </summary>
    BIRD = 20,
    /// <summary>
    /// A single cell containing a frog unit.
    /// </summary>
    FROG = 21,
    /// <summary>
    /// A single cell containing a hostage unit.
    /// </summary>
    HOSTAGE = 22,
    /// <summary>
    /// A single cell containing a hostage2 unit.
    /// </summary>
    HOSTAGE2 = 23,
    /// <summary>
    /// A single cell containing a bee unit.
    /// </summary>
    BEE = 24,
    /// <summary>
    /// A single cell containing a golem unit.
    /// </summary>
    GOLEM = 25,
    /// <summary>
    /// A single cell containing a missile item.
    /// </summary>
    MISSILE = 26,
    /// <summary>
    /// A single cell containing a target.
    /// </summary>
    TARGET = 27,
    /// <summary>
    /// A single cell containing a black police unit.
    /// </summary>
    BLACKCOP = 28,
    /// <summary>
    /// A single cell containing a blonde police unit.
    /// </summary>
    BLONDECOP = 29,
    /// <summary>
    /// A single cell containing an eagle police unit.
    /// </summary>
    EAGLECOP = 30,
    /// <summary>
    /// A single cell containing a pink robot police unit.
    /// </summary>
    PINKROBOT = 31,
    /// <summary>
    /// A single cell containing a cowboy police unit.
    /// </summary>
    COWBOYCOP = 32,
    /// <summary>
    /// A single cell containing a white police unit.
    /// </summary>
    WHITECOP = 33,
}
