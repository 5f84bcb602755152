using UnityEngine;
using UnityEngine.UI;

/*
    	Use this script to add more skills. All skill tiers will automatically be limited/blocked if the player does not have enough gold,
    	and prevents consecutive use of a skill (Except barricade, Since its used every turn). Note that the current resource implementation
    	has some flaws. Every attack action has its own cost adder, except for barricade which doesn't, since it's the main defense of the player.
    	The hack here is that only after all resource calculations has been made will it add the final total gold unit cost to the current gold unit
    	reserve pool. Similarly, high resource usage attack is calculated first before going on ahead to the final skill cost - the previously mentioned
    	cost total calculation at the end of the method.
*/

public class PlayerGridModificationSkills : GameBoard {

	/// <summary>
	/// Dispatches on the skill index chosen elsewhere; any value outside 1 to 5 matches no case and
	/// does nothing, so a new skill needs both a case here and a matching index where the choice is
	/// set.
	/// </summary>
	public void PerformSkill() {
		switch (GameMechanicsScript.chosenSkilltoUse) {

			case 1: //Basic Turret Spawn Skill
			ConstructTurret();
			break;

			case 2: //Barricade Spawn Skill
			CallBarricade();
			break;

			case 3: //Antitank Mine Spawn Skill
			BurrowMineFans(); 
			break;

			case 4: //Map View
			MapView();
			break;

			case 5: //Purple Cop Skill #1
			PurpleCop1();
			break;
		}
	}
}
