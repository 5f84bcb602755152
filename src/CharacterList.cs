using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Screen logic for browsing, buying, upgrading and team-picking twelve characters, indexed 0 to
/// 11. Ownership, upgrade levels, prices and cap flags are static, so they are shared by every
/// instance and last across scene loads within a session. PlayerPrefs is what carries them between
/// sessions.
/// </summary>
[Serializable]
public class CharacterList : MonoBehaviour
{
	/// <summary>
	/// The character UI object.
	/// </summary>
	public GameObject[] characters;

	/// <summary>
	/// The health stats bar.
	/// </summary>
	public GameObject[] healthUpgrade;

	/// <summary>
	/// The attack stats bar.
	/// </summary>
	public GameObject[] attackUpgrade;

	/// <summary>
	/// The skill stats bar.
	/// </summary>
	public GameObject[] skillUpgrade;

	/// <summary>
	/// The current character selected.
	/// </summary>
	[NonSerialized] public static int currentCharSelected;

	/// <summary>
	/// The allow buy variable.
	/// </summary>
	[NonSerialized] public static bool allowBuy;

	/// <summary>
	/// The allow upgrade variable.
	/// </summary>
	[NonSerialized] public static bool allowUpgrade=true;

	/// <summary>
	/// The Robot owned variable.
	/// </summary>
	[NonSerialized] public static bool robotOwned;

	/// <summary>
	/// The purple cop owned variable.
	/// </summary>
	[NonSerialized] public static bool purpleCopOwned;

	/// <summary>
	/// The black cop owned variable.
	/// </summary>
	[NonSerialized] public static bool blackCopOwned;

	/// <summary>
	/// The blonde cop owned variable.
	/// </summary>
	[NonSerialized] public static bool blondeCopOwned;

	/// <summary>
	/// The eagle cop owned variable.
	/// </summary>
	[NonSerialized] public static bool eagleCopOwned;

	/// <summary>
	/// The pink robot owned variable.
	/// </summary>
	[NonSerialized] public static bool pinkRobotOwned;

	/// <summary>
	/// The cowboy cop owned variable.
	/// </summary>
	[NonSerialized] public static bool cowboyCopOwned;

	/// <summary>
	/// The white cop owned variable.
	/// </summary>
	[NonSerialized] public static bool whiteCopOwned;

	/// <summary>
	/// The default inactive color.
	/// </summary>
	public Color color=new Color(0.6f,0.6f,0.6f,1f);

	/// <summary>
	/// The blue color.
	/// </summary>
	public Color blueColor;

	/// <summary>
	/// The yellow color.
	/// </summary>
	public Color yellowColor;

	/// <summary>
	/// The blue cop HP upgrade.
	/// </summary>
	[NonSerialized] public static int blueCopHPUpgrade;

	/// <summary>
	/// The blue cop attack upgrade.
	/// </summary>
	[NonSerialized] public static int blueCopATKUpgrade;

	/// <summary>
	/// The blue cop skill upgrade.
	/// </summary>
	[NonSerialized] public static int blueCopSKLUpgrade;

	/// <summary>
	/// The red cop HP upgrade.
	/// </summary>
	[NonSerialized] public static int redCopHPUpgrade;

	/// <summary>
	/// The red cop attack upgrade.
	/// </summary>
	[NonSerialized] public static int redCopATKUpgrade;

	/// <summary>
	/// The red cop skill upgrade.
	/// </summary>
	[NonSerialized] public static int redCopSKLUpgrade;

	/// <summary>
	/// The pink cop HP upgrade.
	/// </summary>
	[NonSerialized] public static int pinkCopHPUpgrade;

	/// <summary>
	/// The pink cop attack upgrade.
	/// </summary>
	[NonSerialized] public static int pinkCopATKUpgrade;

	/// <summary>
	/// The pink cop skill upgrade.
	/// </summary>
	[NonSerialized] public static int pinkCopSKLUpgrade;

	/// <summary>
	/// The detective HP upgrade.
	/// </summary>
	[NonSerialized] public static int detectiveHPUpgrade;

	/// <summary>
	/// The detective attack upgrade.
	/// </summary>
	[NonSerialized] public static int detectiveATKUpgrade;

	/// <summary>
	/// The detective skill upgrade.
	/// </summary>
	[NonSerialized] public static int detectiveSKLUpgrade;

	/// <summary>
	/// The Robot HP upgrade.
	/// </summary>
	[NonSerialized] public static int robotHPUpgrade;

	/// <summary>
	/// The Robot attack upgrade.
	/// </summary>
	[NonSerialized] public static int robotATKUpgrade;

	/// <summary>
	/// The Robot skill upgrade.
	/// </summary>
	[NonSerialized] public static int robotSKLUpgrade;

	/// <summary>
	/// The purple cop HP upgrade.
	/// </summary>
	[NonSerialized] public static int purpleCopHPUpgrade;

	/// <summary>
	/// The purple cop attack upgrade.
	/// </summary>
	[NonSerialized] public static int purpleCopATKUpgrade;

	/// <summary>
	/// The purple cop skill upgrade.
	/// </summary>
	[NonSerialized] public static int purpleCopSKLUpgrade;

	/// <summary>
	/// The black cop HP upgrade.
	/// </summary>
	[NonSerialized] public static int blackCopHPUpgrade;

	/// <summary>
	/// The black cop attack upgrade.
	/// </summary>
	[NonSerialized] public static int blackCopATKUpgrade;

	/// <summary>
	/// The black cop skill upgrade.
	/// </summary>
	[NonSerialized] public static int blackCopSKLUpgrade;

	/// <summary>
	/// The blonde cop HP upgrade.
	/// </summary>
	[NonSerialized] public static int blondeCopHPUpgrade;

	/// <summary>
	/// The blonde cop attack upgrade.
	/// </summary>
	[NonSerialized] public static int blondeCopATKUpgrade;

	/// <summary>
	/// The blonde cop skill upgrade.
	/// </summary>
	[NonSerialized] public static int blondeCopSKLUpgrade;

	/// <summary>
	/// The eagle cop HP upgrade.
	/// </summary>
	[NonSerialized] public static int eagleCopHPUpgrade;

	/// <summary>
	/// The eagle cop attack upgrade.
	/// </summary>
	[NonSerialized] public static int eagleCopATKUpgrade;

	/// <summary>
	/// The eagle cop skill upgrade.
	/// </summary>
	[NonSerialized] public static int eagleCopSKLUpgrade;

	/// <summary>
	/// The pink robot HP upgrade.
	/// </summary>
	[NonSerialized] public static int pinkRobotHPUpgrade;

	/// <summary>
	/// The pink robot attack upgrade.
	/// </summary>
	[NonSerialized] public static int pinkRobotATKUpgrade;

	/// <summary>
	/// The pink robot skill upgrade.
	/// </summary>
	[NonSerialized] public static int pinkRobotSKLUpgrade;

	/// <summary>
	/// The cowboy cop HP upgrade.
	/// </summary>
	[NonSerialized] public static int cowboyCopHPUpgrade;

	/// <summary>
	/// The cowboy cop attack upgrade.
	/// </summary>
	[NonSerialized] public static int cowboyCopATKUpgrade;

	/// <summary>
	/// The cowboy cop skill upgrade.
	/// </summary>
	[NonSerialized] public static int cowboyCopSKLUpgrade;

	/// <summary>
	/// The white cop HP upgrade.
	/// </summary>
	[NonSerialized] public static int whiteCopHPUpgrade;

	/// <summary>
	/// The white cop attack upgrade.
	/// </summary>
	[NonSerialized] public static int whiteCopATKUpgrade;

	/// <summary>
	/// The white cop skill upgrade.
	/// </summary>
	[NonSerialized] public static int whiteCopSKLUpgrade;

	/// <summary>
	/// The attack price.
	/// </summary>
	[NonSerialized] public static int attackPrice;

	/// <summary>
	/// The health price.
	/// </summary>
	[NonSerialized] public static int healthPrice;

	/// <summary>
	/// The skill price.
	/// </summary>
	[NonSerialized] public static int skillPrice;

	/// <summary>
	/// The attack disable.
	/// </summary>
	[NonSerialized] public static bool attackDisable;

	/// <summary>
	/// The health disable.
	/// </summary>
	[NonSerialized] public static bool healthDisable;

	/// <summary>
	/// The skill disable.
	/// </summary>
	[NonSerialized] public static bool skillDisable;

	/// <summary>
	/// The health bars.
	/// </summary>
	[NonSerialized] public static int healthBars;

	/// <summary>
	/// The attack bars.
	/// </summary>
	[NonSerialized] public static int attackBars;

	/// <summary>
	/// The skill bars.
	/// </summary>
	[NonSerialized] public static int skillBars;

	/// <summary>
	/// The move avoider.
	/// </summary>
	[NonSerialized] public static bool moving;

	/// <summary>
	/// The coin spray.
	/// </summary>
	public GameObject coinSpray;

	/// <summary>
	/// The buy sound effect.
	/// </summary>
	public AudioClip buySFX;

	/// <summary>
	/// The jingle sound effect.
	/// </summary>
	public AudioClip jingleSFX;

	/// <summary>
	/// The arrow sound effect.
	/// </summary>
	public AudioClip arrowSFX;

	/// <summary>
	/// The select sound effect.
	/// </summary>
	public AudioClip selectSFX;

	/// <summary>
	/// The coin fade.
	/// </summary>
	[NonSerialized] public static bool coinFade;

	//run once
	public virtual void Awake () 
	{
		//Robot
		int owned=PlayerPrefs.GetInt("RobotOwned");
		// PlayerPrefs.GetInt returns 0 for a key never saved, so a character that was never bought
		// stays unowned. Only a stored value of exactly 1 marks ownership. Nothing here sets a
		// flag back to false, because the statics keep any earlier true value.
		if(owned==1) robotOwned=true;

		//purple cop
		int owned2=PlayerPrefs.GetInt("PurpleCopOwned");
		// Same rule as above: only a saved 1 counts as owned.
		if(owned2==1) purpleCopOwned=true;
		
		//black cop
		int owned3=PlayerPrefs.GetInt("BlackCopOwned");
		if(owned3==1) blackCopOwned=true;

		//blonde cop
		int owned4=PlayerPrefs.GetInt("BlondeCopOwned");
		if(owned4==1) blondeCopOwned=true;

		//eagle cop
		int owned5=PlayerPrefs.GetInt("EagleCopOwned");
		if(owned5==1) eagleCopOwned=true;

		//pink robot
		int owned6=PlayerPrefs.GetInt("PinkRobotOwned");
		if(owned6==1) pinkRobotOwned=true;

		//cowboy cop
		int owned7=PlayerPrefs.GetInt("CowboyCopOwned");
		if(owned7==1) cowboyCopOwned=true;

		//white cop
		int owned8=PlayerPrefs.GetInt("WhiteCopOwned");
		// Indices 0 to 3 have no ownership key; the other screen methods treat them as always
		// owned.
		if(owned8==1) whiteCopOwned=true;

		//set gameObject to variable
		coinSpray=GameObject.Find("Scene/Canvas/UIManager/CopsScreen/CoinSpray");
	}

	//run once BEFORE Update
	public virtual void Start()
	{
		//default highlight
		highlightChar();

		//check self for upgrade
		upgradeChecker(currentCharSelected);
	}

	//=========================== INPUTS ==============================
	//======================== LEFT ARROW =============================
	public virtual void moveLeft ()
	{
		//animation avoider
		if(moving==true) return;

		// Index 0 is the left end, so moving left is allowed only from 1 upward and the index
		// never goes below 0.
		if(currentCharSelected>=1)
		{	
			//sfx
			if(GameBoard.audioOn==true) GetComponent<AudioSource>().PlayOneShot(arrowSFX, 0.6f);

			//animation avoider
			moving=true;

			//cops are moving
			blueCopCopsMove.BLUECOPCOPS_MOVE.Lerp(1);
			// Every character mover gets the same direction argument, 1 for a left step, so the
			// whole row slides together. Skipping one would leave that character out of line with
			// the rest.
			redCopCopsMove.REDCOPCOPS_MOVE.Lerp(1);
			pinkCopCopsMove.PINKCOPCOPS_MOVE.Lerp(1);
			detectiveCopsMove.DETECTIVECOPS_MOVE.Lerp(1);
			robotCopsMove.ROBOTCOPS_MOVE.Lerp(1);
			purpleCopCopsMove.PURPLECOPCOPS_MOVE.Lerp(1);
			blackCopCopsMove.BLACKCOPCOPS_MOVE.Lerp(1);
			blondeCopCopsMove.BLONDECOPCOPS_MOVE.Lerp(1);
			eagleCopCopsMove.EAGLECOPCOPS_MOVE.Lerp(1);
			pinkRobotCopsMove.PINKROBOTCOPS_MOVE.Lerp(1);
			CowboyCopsMove.COWBOYCOPS_MOVE.Lerp(1);
			WhiteCopsMove.WHITECOPS_MOVE.Lerp(1);


			//movement
			currentCharSelected-=1;

			//make character bigger
			highlightChar();

			//check if current char is owned or not
			checkBuy();

			//check for upgrades
			upgradeChecker(currentCharSelected);
		}
	}

	//======================== RIGHT ARROW =============================
	public virtual void moveRight()
	{
		//animation avoider
		if(moving==true) return;


		//max is 11
		if(currentCharSelected<=10)
		{
			//sfx
			if(GameBoard.audioOn==true) GetComponent<AudioSource>().PlayOneShot(arrowSFX, 0.6f);

			//animation avoider
			moving=true;

			//cops are moving
			blueCopCopsMove.BLUECOPCOPS_MOVE.Lerp(0);
			// A right step passes 0, the opposite of moveLeft's 1. The guard above stops at 10, so
			// the index never goes past 11.
			redCopCopsMove.REDCOPCOPS_MOVE.Lerp(0);
			pinkCopCopsMove.PINKCOPCOPS_MOVE.Lerp(0);
			detectiveCopsMove.DETECTIVECOPS_MOVE.Lerp(0);
			robotCopsMove.ROBOTCOPS_MOVE.Lerp(0);
			purpleCopCopsMove.PURPLECOPCOPS_MOVE.Lerp(0);
			blackCopCopsMove.BLACKCOPCOPS_MOVE.Lerp(0);
			blondeCopCopsMove.BLONDECOPCOPS_MOVE.Lerp(0);
			eagleCopCopsMove.EAGLECOPCOPS_MOVE.Lerp(0);
			pinkRobotCopsMove.PINKROBOTCOPS_MOVE.Lerp(0);
			CowboyCopsMove.COWBOYCOPS_MOVE.Lerp(0);
			WhiteCopsMove.WHITECOPS_MOVE.Lerp(0);


			//movement
			currentCharSelected+=1;

			//make character bigger
			highlightChar();

			//check if current char is owned or not
			checkBuy();

			//check for upgrades
			upgradeChecker(currentCharSelected);
		}
	}

	//=========================== HIGHLIGHT ==============================
	public virtual void highlightChar()
	{
		//make stats grey
		disableUpgrades();
		// Cap flags and prices are rebuilt on every highlight so the upgrade buttons match the
		// newly centred character.
		priceChecker();

		// The row is fixed at twelve entries, so the characters array must hold at least twelve
		// objects, each with an Image and an Animator.
		for(int i=0;i<12;i++)
		{
			//active char is
			if(currentCharSelected==i)
			{
				//make active char scaleUp from index i
				StartCoroutine(charScaler2(i));
				
				//colorFix
				characters[i].GetComponent<Image>().color=Color.white;

				//animation
				characters[i].GetComponent<Animator>().enabled=true;

			}
			//unactive chars are
			else
			{
				// Inactive characters snap straight to 1.4. Only the active one grows, through
				// charScaler2.
				characters[i].transform.localScale=new Vector2(1.4f,1.4f);
				
				//colorFix
				characters[i].GetComponent<Image>().color=color;

				//animation
				characters[i].GetComponent<Animator>().enabled=false;
			}
		}
	}

	//======================= CHAR SCALER ENUMERATOR ======================
	public virtual IEnumerator charScaler2 (int index)
	{
		// Grows the chosen character from a scale of 1 toward 1.9. The timer starts at 0.4, so the
		// first frame already shows a partly grown size. At 60 fps one step adds about 0.25: timer
		// 0.65 gives scale 1.585, 0.9 gives 1.81, then 1.15 clamps to 1.9.
		float finalScale=1.9f;

		//character scaling speed
		float scaleSpeed=15f;

		//starting scale progress
		float timer=0.4f;

		// The loop ends on the frame where timer passes 1. Mathf.Lerp clamps t to 1, so that last
		// frame sets exactly 1.9.
		while(timer<=1)
		{
			// Growth rate is tied to frame time, so the animation takes about the same time at any
			// frame rate, roughly 0.04 s at scaleSpeed 15.
			timer+=Time.deltaTime*scaleSpeed;

			//move towards the final size based on timer
			float newScale=Mathf.Lerp(1f, finalScale, timer);
			
			//new vector scale
			characters[index].transform.localScale=new Vector3(newScale,newScale, 1f);
			
			// Waits one frame between steps; without it the whole scale-up would finish in a
			// single frame.
			yield return null;
			
		}
	}

	//======================= CHECK BUY ===================================
	//check if current char is owned or not for click ability
	public virtual void checkBuy ()
	{
		// allowBuy true means the buy option is open. Indices 0 to 3 are never buyable. Indices 4
		// to 11 are buyable until their owned flag is set. The index-to-flag pairing here must
		// match buyChar and selectChar.
		if( currentCharSelected<=3 || (currentCharSelected==6 && robotOwned) || (currentCharSelected==4 && purpleCopOwned) || (currentCharSelected==5 && blackCopOwned) || (currentCharSelected==7 && blondeCopOwned) || (currentCharSelected==8 && eagleCopOwned) || (currentCharSelected==9 && pinkRobotOwned) || (currentCharSelected==10 && cowboyCopOwned) || (currentCharSelected==11 && whiteCopOwned) ) allowBuy=false;
		else allowBuy=true;
	}


	//======================= UPGRADE CHECKER Method ==========================
	public virtual void upgradeChecker(int myChar)
	{
		//if int variable is default blue cop
		if(myChar==0)
		{
			//load stats
			healthUpgrades(blueCopHPUpgrade);
			// Each branch colours the three bars from the saved level and then sets the
			// per-character cap.
			attackUpgrades(blueCopATKUpgrade);
			skillUpgrades(blueCopSKLUpgrade);
			// The bar counts are the upgrade caps. They must equal the limits tested in
			// disableUpgrades, or the greyed-out state and the bar display will disagree.
			healthBars=4;
			attackBars=4;
			skillBars=4;
		}

		//red cop
		else if(myChar==1)
		{
			//load colors
			healthUpgrades(redCopHPUpgrade);
			attackUpgrades(redCopATKUpgrade);
			skillUpgrades(redCopSKLUpgrade);
			healthBars=4;
			attackBars=4;
			skillBars=4;
		}

		//pink cop
		else if(myChar==2)
		{
			healthUpgrades(pinkCopHPUpgrade);
			attackUpgrades(pinkCopATKUpgrade);
			skillUpgrades(pinkCopSKLUpgrade);
			healthBars=4;
			// The caps differ per character, for example 4, 5 and 3 here for health, attack and
			// skill.
			attackBars=5;
			skillBars=3;
		}

		//detective
		else if(myChar==3)
		{
			healthUpgrades(detectiveHPUpgrade);
			attackUpgrades(detectiveATKUpgrade);
			skillUpgrades(detectiveSKLUpgrade);
			healthBars=4;
			attackBars=3;
			skillBars=5;
		}

		//robot
		else if(myChar==6)
		{
			// Index 6 is tested before 4 and 5 in this chain. Each branch matches one exact index,
			// so the order has no effect.
			healthUpgrades(robotHPUpgrade);
			attackUpgrades(robotATKUpgrade);
			skillUpgrades(robotSKLUpgrade);
			// Robot caps are 6, 6 and 4, matching case 6 of disableUpgrades.
			healthBars=6;
			attackBars=6;
			skillBars=4;
		}

		//purple cop
		else if(myChar==4)
		{
			healthUpgrades(purpleCopHPUpgrade);
			attackUpgrades(purpleCopATKUpgrade);
			skillUpgrades(purpleCopSKLUpgrade);
			healthBars=4;
			attackBars=5;
			skillBars=5;
		}

		//black cop
		else if(myChar==5)
		{
			healthUpgrades(blackCopHPUpgrade);
			attackUpgrades(blackCopATKUpgrade);
			skillUpgrades(blackCopSKLUpgrade);
			healthBars=5;
			attackBars=4;
			skillBars=6;
		}

		//blonde cop
		else if(myChar==7)
		{
			healthUpgrades(blondeCopHPUpgrade);
			attackUpgrades(blondeCopATKUpgrade);
			skillUpgrades(blondeCopSKLUpgrade);
			healthBars=3;
			attackBars=4;
			skillBars=8;
		}

		//eagle cop
		else if(myChar==8)
		{
			healthUpgrades(eagleCopHPUpgrade);
			attackUpgrades(eagleCopATKUpgrade);
			skillUpgrades(eagleCopSKLUpgrade);
			healthBars=6;
			attackBars=5;
			skillBars=6;
		}

		//pink robot
		else if(myChar==9)
		{
			healthUpgrades(pinkRobotHPUpgrade);
			attackUpgrades(pinkRobotATKUpgrade);
			skillUpgrades(pinkRobotSKLUpgrade);
			healthBars=7;
			attackBars=6;
			skillBars=5;
		}

		//cowboy cop
		else if(myChar==10)
		{
			healthUpgrades(cowboyCopHPUpgrade);
			attackUpgrades(cowboyCopATKUpgrade);
			skillUpgrades(cowboyCopSKLUpgrade);
			healthBars=5;
			attackBars=7;
			skillBars=8;
		}

		//white cop
		else if(myChar==11)
		{
			healthUpgrades(whiteCopHPUpgrade);
			attackUpgrades(whiteCopATKUpgrade);
			skillUpgrades(whiteCopSKLUpgrade);
			// The highest caps are 8, which equals the eight bar segments drawn by healthUpgrades.
			healthBars=8;
			attackBars=8;
			skillBars=6;
		}
	}


	//============================= UPGRADE COLOR Method =========================
	public virtual void healthUpgrades(int amount)
	{
		// Always paints all eight segments. The first amount segments are yellow and the rest
		// blue, so levels 0 to 8 all display. A value above 8 fills every segment, and zero or a
		// negative value leaves them all blue. The healthUpgrade array must hold at least eight
		// entries.
		for(int i=0;i<8;i++)
		{
			if(amount>=1)
			{
				//set next color to yellow
				healthUpgrade[i].GetComponent<Image>().color=yellowColor;
				// Counts down the remaining levels to paint. The caller's value is passed by value
				// and is not changed.
				amount-=1;
			}
			else
			{
				//set next color to blue
				healthUpgrade[i].GetComponent<Image>().color=blueColor;
			}
		}
	}

	/// <summary>
	/// Same eight-segment painting as healthUpgrades, for the attack row.
	/// </summary>
	public virtual void attackUpgrades(int amount)
	{
		// attackUpgrade must also hold at least eight entries.
		for(int i=0;i<8;i++)
		{
			if(amount>=1)
			{
				//set next color to yellow
				attackUpgrade[i].GetComponent<Image>().color=yellowColor;
				amount-=1;
			}
			else
			{
				//set next color to blue
				attackUpgrade[i].GetComponent<Image>().color=blueColor;
			}
		}
	}

	/// <summary>
	/// Same eight-segment painting, for the skill row.
	/// </summary>
	public virtual void skillUpgrades(int amount)
	{
		// skillUpgrade must hold at least eight entries.
		for(int i=0;i<8;i++)
		{
			if(amount>=1)
			{
				//set next color to yellow
				skillUpgrade[i].GetComponent<Image>().color=yellowColor;
				amount-=1;
			}
			else
			{
				//set next color to blue
				skillUpgrade[i].GetComponent<Image>().color=blueColor;
			}
		}
	}

	//============================== BUY Methods ===============================
	public virtual void buyHealth ()
	{
		//Buy health upgrades
		if(currentCharSelected==0)
		{
			//this plus one
			blueCopHPUpgrade+=1;

			//this save
			PlayerPrefs.SetInt("BlueCopHPUpgrade",blueCopHPUpgrade);

			// healthPrice was computed by priceChecker before this increment, so the amount
			// applied is the price of the level just bought. For example, going from level 2 to
			// level 3 uses 2*50+50 = 150.
			GameBoard.totalGold-=healthPrice;
			// Gold is saved right after each change, so a quit between purchases keeps the level
			// and the gold in step.
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==1)
		{
			// Each branch raises the level by one and saves it under that character's own key. The
			// key names must match whatever code reads them back.
			redCopHPUpgrade+=1;

			PlayerPrefs.SetInt("RedCopHPUpgrade",redCopHPUpgrade);

			GameBoard.totalGold-=healthPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==2)
		{
			pinkCopHPUpgrade+=1;

			PlayerPrefs.SetInt("PinkCopHPUpgrade",pinkCopHPUpgrade);

			GameBoard.totalGold-=healthPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==3)
		{
			detectiveHPUpgrade+=1;

			PlayerPrefs.SetInt("DetectiveHPUpgrade",detectiveHPUpgrade);

			GameBoard.totalGold-=healthPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==6)
		{
			robotHPUpgrade+=1;

			PlayerPrefs.SetInt("RobotHPUpgrade",robotHPUpgrade);

			GameBoard.totalGold-=healthPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==4)
		{
			purpleCopHPUpgrade+=1;

			PlayerPrefs.SetInt("PurpleCopHPUpgrade",purpleCopHPUpgrade);

			GameBoard.totalGold-=healthPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==5)
		{
			blackCopHPUpgrade+=1;

			PlayerPrefs.SetInt("BlackCopHPUpgrade",blackCopHPUpgrade);

			GameBoard.totalGold-=healthPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==7)
		{
			blondeCopHPUpgrade+=1;

			PlayerPrefs.SetInt("BlondeCopHPUpgrade",blondeCopHPUpgrade);

			GameBoard.totalGold-=healthPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==8)
		{
			eagleCopHPUpgrade+=1;

			PlayerPrefs.SetInt("EagleCopHPUpgrade",eagleCopHPUpgrade);

			GameBoard.totalGold-=healthPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==9)
		{
			pinkRobotHPUpgrade+=1;

			PlayerPrefs.SetInt("PinkRobotHPUpgrade",pinkRobotHPUpgrade);

			GameBoard.totalGold-=healthPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==10)
		{
			cowboyCopHPUpgrade+=1;

			PlayerPrefs.SetInt("CowboyCopHPUpgrade",cowboyCopHPUpgrade);

			GameBoard.totalGold-=healthPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==11)
		{
			whiteCopHPUpgrade+=1;

			PlayerPrefs.SetInt("WhiteCopHPUpgrade",whiteCopHPUpgrade);

			GameBoard.totalGold-=healthPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		//sfx and coin spray
		if(GameBoard.audioOn==true) GetComponent<AudioSource>().PlayOneShot(buySFX, 1f);
		// The coin spray is placed at x 240. The y value picks the row: 50 for health, -30 for
		// attack, -110 for skill.
		StartCoroutine(coinSprayPlayer(240,50));

		//refresh bars for correct color (blue or yellow)
		disableUpgrades();
		// Order matters here. The cap flags and the next-level price are refreshed from the new
		// level before the bars are repainted.
		priceChecker();
		upgradeChecker(currentCharSelected);

	}

	/// <summary>
	/// Same flow as buyHealth, using attackPrice and the ATK keys.
	/// </summary>
	public virtual void buyAttack ()
	{
		//Buy attack upgrades
		if(currentCharSelected==0)
		{
			//this plus one
			blueCopATKUpgrade+=1;

			//this save
			PlayerPrefs.SetInt("BlueCopATKUpgrade",blueCopATKUpgrade);

			// attackPrice reflects the level before this increment, as in buyHealth.
			GameBoard.totalGold-=attackPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==1)
		{
			redCopATKUpgrade+=1;

			PlayerPrefs.SetInt("RedCopATKUpgrade",redCopATKUpgrade);

			GameBoard.totalGold-=attackPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==2)
		{
			pinkCopATKUpgrade+=1;

			PlayerPrefs.SetInt("PinkCopATKUpgrade",pinkCopATKUpgrade);

			GameBoard.totalGold-=attackPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==3)
		{
			detectiveATKUpgrade+=1;

			PlayerPrefs.SetInt("DetectiveATKUpgrade",detectiveATKUpgrade);

			GameBoard.totalGold-=attackPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==6)
		{
			robotATKUpgrade+=1;

			PlayerPrefs.SetInt("RobotATKUpgrade",robotATKUpgrade);

			GameBoard.totalGold-=attackPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==4)
		{
			purpleCopATKUpgrade+=1;

			PlayerPrefs.SetInt("PurpleCopATKUpgrade",purpleCopATKUpgrade);

			GameBoard.totalGold-=attackPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==5)
		{
			blackCopATKUpgrade+=1;

			PlayerPrefs.SetInt("BlackCopATKUpgrade",blackCopATKUpgrade);

			GameBoard.totalGold-=attackPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==7)
		{
			blondeCopATKUpgrade+=1;

			PlayerPrefs.SetInt("BlondeCopATKUpgrade",blondeCopATKUpgrade);

			GameBoard.totalGold-=attackPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==8)
		{
			eagleCopATKUpgrade+=1;

			PlayerPrefs.SetInt("EagleCopATKUpgrade",eagleCopATKUpgrade);

			GameBoard.totalGold-=attackPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==9)
		{
			pinkRobotATKUpgrade+=1;

			PlayerPrefs.SetInt("PinkRobotATKUpgrade",pinkRobotATKUpgrade);

			GameBoard.totalGold-=attackPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==10)
		{
			cowboyCopATKUpgrade+=1;

			PlayerPrefs.SetInt("CowboyCopATKUpgrade",cowboyCopATKUpgrade);

			GameBoard.totalGold-=attackPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==11)
		{
			whiteCopATKUpgrade+=1;

			PlayerPrefs.SetInt("WhiteCopATKUpgrade",whiteCopATKUpgrade);

			GameBoard.totalGold-=attackPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		//sfx and coin spray
		if(GameBoard.audioOn==true) GetComponent<AudioSource>().PlayOneShot(buySFX, 1f);
		// The y value of -30 places the spray at the attack row.
		StartCoroutine(coinSprayPlayer(240,-30));

		//refresh bars for correct color (blue or yellow)
		disableUpgrades();
		priceChecker();
		upgradeChecker(currentCharSelected);
	}

	/// <summary>
	/// Same flow as buyHealth, using skillPrice and the SKL keys.
	/// </summary>
	public virtual void buySkill ()
	{
		//Buy skill upgrades
		if(currentCharSelected==0)
		{
			//this plus one
			blueCopSKLUpgrade+=1;

			//this save
			PlayerPrefs.SetInt("BlueCopSKLUpgrade",blueCopSKLUpgrade);
			
			// skillPrice also reflects the level before this increment.
			GameBoard.totalGold-=skillPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==1)
		{
			redCopSKLUpgrade+=1;

			PlayerPrefs.SetInt("RedCopSKLUpgrade",redCopSKLUpgrade);
			
			GameBoard.totalGold-=skillPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==2)
		{
			pinkCopSKLUpgrade+=1;

			PlayerPrefs.SetInt("PinkCopSKLUpgrade",pinkCopSKLUpgrade);
			
			GameBoard.totalGold-=skillPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==3)
		{
			detectiveSKLUpgrade+=1;

			PlayerPrefs.SetInt("DetectiveSKLUpgrade",detectiveSKLUpgrade);
			
			GameBoard.totalGold-=skillPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==6)
		{
			robotSKLUpgrade+=1;

			PlayerPrefs.SetInt("RobotSKLUpgrade",robotSKLUpgrade);
			
			GameBoard.totalGold-=skillPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==4)
		{
			purpleCopSKLUpgrade+=1;

			PlayerPrefs.SetInt("PurpleCopSKLUpgrade",purpleCopSKLUpgrade);
			
			GameBoard.totalGold-=skillPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==5)
		{
			blackCopSKLUpgrade+=1;

			PlayerPrefs.SetInt("BlackCopSKLUpgrade",blackCopSKLUpgrade);
			
			GameBoard.totalGold-=skillPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==7)
		{
			blondeCopSKLUpgrade+=1;

			PlayerPrefs.SetInt("BlondeCopSKLUpgrade",blondeCopSKLUpgrade);
			
			GameBoard.totalGold-=skillPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==8)
		{
			eagleCopSKLUpgrade+=1;

			PlayerPrefs.SetInt("EagleCopSKLUpgrade",eagleCopSKLUpgrade);
			
			GameBoard.totalGold-=skillPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}


		else if(currentCharSelected==9)
		{
			pinkRobotSKLUpgrade+=1;

			PlayerPrefs.SetInt("PinkRobotSKLUpgrade",pinkRobotSKLUpgrade);
			
			GameBoard.totalGold-=skillPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==10)
		{
			cowboyCopSKLUpgrade+=1;

			PlayerPrefs.SetInt("CowboyCopSKLUpgrade",cowboyCopSKLUpgrade);
			
			GameBoard.totalGold-=skillPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		else if(currentCharSelected==11)
		{
			whiteCopSKLUpgrade+=1;

			PlayerPrefs.SetInt("WhiteCopSKLUpgrade",whiteCopSKLUpgrade);
			
			GameBoard.totalGold-=skillPrice;
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
		}

		//sfx and coin spray
		if(GameBoard.audioOn==true) GetComponent<AudioSource>().PlayOneShot(buySFX, 1f);
		// The y value of -110 places the spray at the skill row.
		StartCoroutine(coinSprayPlayer(240,-110));

		//refresh bars for correct color (blue or yellow)
		disableUpgrades();
		// Same refresh order as after a health or attack purchase.
		priceChecker();
		upgradeChecker(currentCharSelected);
	}

	//purchase actual character
	public virtual void buyChar ()
	{
		//if black cop sprites
		if(currentCharSelected==5)
		{
			//take the price from the bank
			GameBoard.totalGold-=1750;

			//jingle sfx
			if(GameBoard.audioOn==true) GetComponent<AudioSource>().PlayOneShot(jingleSFX, 1f);

			//disable buy button
			allowBuy=false;

			//ownership set to true
			blackCopOwned=true;

			// Ownership is saved as 1, which is the only value Awake reads back as owned.
			PlayerPrefs.SetInt("BlackCopOwned",1);

			//save total gold
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);

			//character owned set to 1 (CUSTOM TEAM)
			PlayerPrefs.SetInt("CustomTeam",1);
		}

		// Plain if blocks rather than else-if. Only one index can match, so at most one purchase
		// happens per call. Indices 0 to 3 match nothing, so the call does nothing for them.
		if(currentCharSelected==4)
		{
			//take the price from the bank
			GameBoard.totalGold-=1000;
			
			//jingle sfx
			if(GameBoard.audioOn==true) GetComponent<AudioSource>().PlayOneShot(jingleSFX, 1f);
			
			//disable buy button
			allowBuy=false;
			
			//ownership set to true
			purpleCopOwned=true;
			
			// Stored as 1 to match the check in Awake.
			PlayerPrefs.SetInt("PurpleCopOwned",1);
			
			//save total gold
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
			
			//character owned set to 1 (CUSTOM TEAM)
			PlayerPrefs.SetInt("CustomTeam",1);

			// Report the achievement through the plugins manager
			PluginsManager.Instance.ReportAchievement("SwapCops11");

			// Report achievement progress
			Social.ReportProgress("ACHIEVEMENT_ID_SWAP_COPS_11",100f, delegate (Boolean result) {});

		}

		if(currentCharSelected==6)
		{
			//take the price from the bank
			GameBoard.totalGold-=2500;
			
			//jingle sfx
			if(GameBoard.audioOn==true) GetComponent<AudioSource>().PlayOneShot(jingleSFX, 1f);
			
			//disable buy button
			allowBuy=false;
			
			//ownership set to true
			robotOwned=true;
			
			// Every purchase also writes CustomTeam as 1, whichever character was bought.
			PlayerPrefs.SetInt("RobotOwned",1);
			
			//save total gold
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
			
			//character owned set to 1 (CUSTOM TEAM)
			PlayerPrefs.SetInt("CustomTeam",1);

			// Report achievement progress
			Social.ReportProgress("ACHIEVEMENT_ID_SWAP_COPS_12",100f, delegate (Boolean result) {});
		}

		if(currentCharSelected==7)
		{
			//take the price from the bank
			GameBoard.totalGold-=3500;
			
			//jingle sfx
			if(GameBoard.audioOn==true) GetComponent<AudioSource>().PlayOneShot(jingleSFX, 1f);
			
			//disable buy button
			allowBuy=false;
			
			//ownership set to true
			blondeCopOwned=true;
			
			// Same save pattern as the other purchases: owned flag, gold, then CustomTeam.
			PlayerPrefs.SetInt("BlondeCopOwned",1);
			
			//save total gold
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
			
			//character owned set to 1 (CUSTOM TEAM)
			PlayerPrefs.SetInt("CustomTeam",1);
		}

		if(currentCharSelected==8)
		{
			//take the price from the bank
			GameBoard.totalGold-=5000;
			
			//jingle sfx
			if(GameBoard.audioOn==true) GetComponent<AudioSource>().PlayOneShot(jingleSFX, 1f);
			
			//disable buy button
			allowBuy=false;
			
			//ownership set to true
			eagleCopOwned=true;
			
			// Same save pattern as the other purchases.
			PlayerPrefs.SetInt("EagleCopOwned",1);
			
			//save total gold
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
			
			//character owned set to 1 (CUSTOM TEAM)
			PlayerPrefs.SetInt("CustomTeam",1);

			// Report achievement progress
			Social.ReportProgress("ACHIEVEMENT_ID_SWAP_COPS_13",100f, delegate (Boolean result) {});
		}

		if(currentCharSelected==9)
		{
			//take the price from the bank
			GameBoard.totalGold-=7000;
			
			//jingle sfx
			if(GameBoard.audioOn==true) GetComponent<AudioSource>().PlayOneShot(jingleSFX, 1f);
			
			//disable buy button
			allowBuy=false;
			
			//ownership set to true
			pinkRobotOwned=true;
			
			// Same save pattern as the other purchases.
			PlayerPrefs.SetInt("PinkRobotOwned",1);
			
			//save total gold
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
			
			//character owned set to 1 (CUSTOM TEAM)
			PlayerPrefs.SetInt("CustomTeam",1);
		}

		if(currentCharSelected==10)
		{
			//take the price from the bank
			GameBoard.totalGold-=12500;
			
			//jingle sfx
			if(GameBoard.audioOn==true) GetComponent<AudioSource>().PlayOneShot(jingleSFX, 1f);
			
			//disable buy button
			allowBuy=false;
			
			//ownership set to true
			cowboyCopOwned=true;
			
			// Same save pattern as the other purchases.
			PlayerPrefs.SetInt("CowboyCopOwned",1);
			
			//save total gold
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
			
			//character owned set to 1 (CUSTOM TEAM)
			PlayerPrefs.SetInt("CustomTeam",1);

			// Report achievement progress
			Social.ReportProgress("ACHIEVEMENT_ID_SWAP_COPS_14",100f, delegate (Boolean result) {});
		}

		if(currentCharSelected==11)
		{
			//take the price from the bank
			GameBoard.totalGold-=25000;
			
			//jingle sfx
			if(GameBoard.audioOn==true) GetComponent<AudioSource>().PlayOneShot(jingleSFX, 1f);
			
			//disable buy button
			allowBuy=false;
			
			//ownership set to true
			whiteCopOwned=true;
			
			// Same save pattern as the other purchases.
			PlayerPrefs.SetInt("WhiteCopOwned",1);
			
			//save total gold
			PlayerPrefs.SetInt("TotalGold",GameBoard.totalGold);
			
			//character owned set to 1 (CUSTOM TEAM)
			PlayerPrefs.SetInt("CustomTeam",1);

			// Report achievement progress
			Social.ReportProgress("ACHIEVEMENT_ID_SWAP_COPS_15",100f, delegate (Boolean result) {});
		}
	}

	//================ SELECT CHAR (in action) =======================
	public virtual void selectChar()
	{
		//play sfx
		if(GameBoard.audioOn==true) GetComponent<AudioSource>().PlayOneShot(selectSFX,1f);

		//current char is:
		//blue cop
		if(currentCharSelected==0)
		{
			//toggle on when pressing button
			if(UIScript.blueCopSelected)
			{
				//switch off
				UIScript.blueCopSelected=false;

				// Deselecting is always allowed and frees one team slot.
				PlayerPrefs.SetInt("BlueCopSelected",0);

				//minus one from player
				UIScript.charsSelected-=1;
			}

			else if(UIScript.blueCopSelected==false && UIScript.charsSelected<=3)
			{
				//opposite
				UIScript.blueCopSelected=true;

				// A character is added only while charsSelected is 3 or less, so the team tops out
				// at four. When the team is full, pressing an unselected character does nothing.
				PlayerPrefs.SetInt("BlueCopSelected",1);

				//add one to player
				UIScript.charsSelected+=1;
			}
		}

		//red cop
		else if(currentCharSelected==1)
		{
			//toggle on when pressing button
			if(UIScript.redCopSelected)
			{
				//switch off
				UIScript.redCopSelected=false;
				
				// Each selection flag is saved as 0 or 1 under its own key, together with the
				// in-memory toggle.
				PlayerPrefs.SetInt("RedCopSelected",0);
				
				//minus one from player
				UIScript.charsSelected-=1;
			}
			else if(UIScript.redCopSelected==false && UIScript.charsSelected<=3)
			{
				//opposite
				UIScript.redCopSelected=true;
				
				// Same four-slot limit as for the blue cop.
				PlayerPrefs.SetInt("RedCopSelected",1);
				
				//add one to player
				UIScript.charsSelected+=1;
			}
		}

		//pink cop
		else if(currentCharSelected==2)
		{
			//toggle on when pressing button
			if(UIScript.pinkCopSelected)
			{
				//switch off
				UIScript.pinkCopSelected=false;
				
				PlayerPrefs.SetInt("PinkCopSelected",0);
				
				//minus one from player
				UIScript.charsSelected-=1;
			}
			else if(UIScript.pinkCopSelected==false && UIScript.charsSelected<=3)
			{
				//opposite
				UIScript.pinkCopSelected=true;
				
				PlayerPrefs.SetInt("PinkCopSelected",1);
				
				//add one to player
				UIScript.charsSelected+=1;
			}
		}

		//detective
		else if(currentCharSelected==3)
		{
			//toggle on when pressing button
			if(UIScript.detectiveSelected)
			{
				//switch off
				UIScript.detectiveSelected=false;
				
				PlayerPrefs.SetInt("DetectiveSelected",0);
				
				//minus one from player
				UIScript.charsSelected-=1;
			}
			else if(UIScript.detectiveSelected==false && UIScript.charsSelected<=3)
			{
				//opposite
				UIScript.detectiveSelected=true;
				
				PlayerPrefs.SetInt("DetectiveSelected",1);
				
				//add one to player
				UIScript.charsSelected+=1;
			}
		}

		//purple cop
		else if(currentCharSelected==4)
		{
			//quit if not owned
			if(purpleCopOwned==false) return;

			//toggle on when pressing button
			if(UIScript.purpleCopSelected)
			{
				//switch off
				UIScript.purpleCopSelected=false;

				// Indices 4 to 11 return early when not owned, so only owned characters can be
				// toggled. Indices 0 to 3 skip this check.
				PlayerPrefs.SetInt("PurpleCopSelected",0);

				//minus one from player
				UIScript.charsSelected-=1;
			}

			else if(UIScript.purpleCopSelected==false && UIScript.charsSelected<=3)
			{
				//opposite
				UIScript.purpleCopSelected=true;

				// The owned check above runs before any slot is taken.
				PlayerPrefs.SetInt("PurpleCopSelected",1);

				//add one to player
				UIScript.charsSelected+=1;
			}
		}

		//black cop
		else if(currentCharSelected==5)
		{
			//quit if not owned
			if(blackCopOwned==false) return;

			//toggle on when pressing button
			if(UIScript.blackCopSelected)
			{
				//switch off
				UIScript.blackCopSelected=false;

				// The selection sound plays even when the early return for an unowned character is
				// taken.
				PlayerPrefs.SetInt("BlackCopSelected",0);

				//minus one from player
				UIScript.charsSelected-=1;
			}

			else if(UIScript.blackCopSelected==false && UIScript.charsSelected<=3)
			{
				//opposite
				UIScript.blackCopSelected=true;

				PlayerPrefs.SetInt("BlackCopSelected",1);

				//add one to player
				UIScript.charsSelected+=1;
			}
		}

		//Robot
		else if(currentCharSelected==6)
		{
			//quit if not owned
			if(robotOwned==false) return;
			
			//toggle on when pressing button
			if(UIScript.robotSelected)
			{
				//switch off
				UIScript.robotSelected=false;
				
				// Deselection keeps charsSelected in step with the saved flags.
				PlayerPrefs.SetInt("RobotSelected",0);
				
				//minus one from player
				UIScript.charsSelected-=1;
			}
			
			else if(UIScript.robotSelected==false && UIScript.charsSelected<=3)
			{
				//opposite
				UIScript.robotSelected=true;
				
				// Same four-slot limit as for the other characters.
				PlayerPrefs.SetInt("RobotSelected",1);
				
				//add one to player
				UIScript.charsSelected+=1;
			}
		}

		//blonde cop
		else if(currentCharSelected==7)
		{
			//quit if not owned
			if(blondeCopOwned==false) return;

			//toggle on when pressing button
			if(UIScript.blondeCopSelected)
			{
				//switch off
				UIScript.blondeCopSelected=false;

				PlayerPrefs.SetInt("BlondeCopSelected",0);

				//minus one from player
				UIScript.charsSelected-=1;
			}

			else if (UIScript.blondeCopSelected==false && UIScript.charsSelected<=3)
			{
				//opposite
				UIScript.blondeCopSelected=true;

				PlayerPrefs.SetInt("BlondeCopSelected",1);

				//add one to player
				UIScript.charsSelected+=1;
			}
		}

		//eagle cop
		else if(currentCharSelected==8)
		{
			//quit if not owned
			if(eagleCopOwned==false) return;
			
			//toggle on when pressing button
			if(UIScript.eagleCopSelected)
			{
				//switch off
				UIScript.eagleCopSelected=false;
				
				PlayerPrefs.SetInt("EagleCopSelected",0);
				
				//minus one from player
				UIScript.charsSelected-=1;
			}
			
			else if(UIScript.eagleCopSelected==false && UIScript.charsSelected<=3)
			{
				//opposite
				UIScript.eagleCopSelected=true;
				
				PlayerPrefs.SetInt("EagleCopSelected",1);
				
				//add one to player
				UIScript.charsSelected+=1;
			}
		}

		//pink Robot
		else if(currentCharSelected==9)
		{
			//quit if not owned
			if(pinkRobotOwned==false) return;
			
			//toggle on when pressing button
			if(UIScript.pinkRobotSelected)
			{
				//switch off
				UIScript.pinkRobotSelected=false;
				
				PlayerPrefs.SetInt("PinkRobotSelected",0);
				
				//minus one from player
				UIScript.charsSelected-=1;
			}
			
			else if(UIScript.pinkRobotSelected==false && UIScript.charsSelected<=3)
			{
				//opposite
				UIScript.pinkRobotSelected=true;
				
				PlayerPrefs.SetInt("PinkRobotSelected",1);
				
				//add one to player
				UIScript.charsSelected+=1;
			}
		}

		//cowboy cop
		else if(currentCharSelected==10)
		{
			//quit if not owned
			if(cowboyCopOwned==false) return;
			
			//toggle on when pressing button
			if(UIScript.cowboyCopSelected)
			{
				//switch off
				UIScript.cowboyCopSelected=false;
				
				PlayerPrefs.SetInt("CowboyCopSelected",0);
				
				//minus one from player
				UIScript.charsSelected-=1;
			}
			
			else if(UIScript.cowboyCopSelected==false && UIScript.charsSelected<=3)
			{
				//opposite
				UIScript.cowboyCopSelected=true;
				
				PlayerPrefs.SetInt("CowboyCopSelected",1);
				
				//add one to player
				UIScript.charsSelected+=1;
			}
		}

		//white cop
		else if(currentCharSelected==11)
		{
			//quit if not owned
			if(whiteCopOwned==false) return;
			
			//toggle on when pressing button
			if(UIScript.whiteCopSelected)
			{
				//switch off
				UIScript.whiteCopSelected=false;
				
				PlayerPrefs.SetInt("WhiteCopSelected",0);
				
				//minus one from player
				UIScript.charsSelected-=1;
			}
			
			else if(UIScript.whiteCopSelected==false && UIScript.charsSelected<=3)
			{
				//opposite
				UIScript.whiteCopSelected=true;
				
				PlayerPrefs.SetInt("WhiteCopSelected",1);
				
				//add one to player
				UIScript.charsSelected+=1;
			}
		}
	}

	//=========================== DISABLE UPGRADES ================================
	public virtual void disableUpgrades()
	{
		//default variables as false
		healthDisable=false;
		// All three flags are reset first, so a flag left on from the previous character never
		// carries over.
		attackDisable=false;
		skillDisable=false;

		//switch is by character
		switch(currentCharSelected)
		{
			//blue cop
		case 0:
			//character HP
			if(blueCopHPUpgrade==4)
			{
				// The test is exact equality with the cap. A level already above the cap would
				// leave the button enabled.
				healthDisable=true;
			}

			//character ATK
			if(blueCopATKUpgrade==4)
			{
				attackDisable=true;
			}
			
			//character Skill
			if(blueCopSKLUpgrade==4)
			{
				skillDisable=true;
			}
			// Each case ends in break. Falling through would apply the next character's caps.
			break;

			//red cop
		case 1:
			//character HP
			if(redCopHPUpgrade==4)
			{
				healthDisable=true;
			}
			
			//character ATK
			if(redCopATKUpgrade==4)
			{
				attackDisable=true;
			}
			
			//character Skill
			if(redCopSKLUpgrade==4)
			{
				skillDisable=true;
			}
			break;

			//pink cop
		case 2:
			//character HP
			if(pinkCopHPUpgrade==4)
			{
				healthDisable=true;
			}
			
			//character ATK
			if(pinkCopATKUpgrade==5)
			{
				// These caps must stay equal to the bar counts for the same character in
				// upgradeChecker.
				attackDisable=true;
			}
			
			//character Skill
			if(pinkCopSKLUpgrade==3)
			{
				skillDisable=true;
			}
			break;

			//detective
		case 3:
			//character HP
			if(detectiveHPUpgrade==4)
			{
				healthDisable=true;
			}
			
			//character ATK
			if(detectiveATKUpgrade==3)
			{
				attackDisable=true;
			}
			
			//character Skill
			if(detectiveSKLUpgrade==5)
			{
				skillDisable=true;
			}
			break;

			//robot
		case 6:
			//character HP
			if(robotHPUpgrade==6)
			{
				// Case 6 is listed before 4 and 5. Each case label matches one exact index, so the
				// order has no effect.
				healthDisable=true;
			}
			
			//character ATK
			if(robotATKUpgrade==6)
			{
				attackDisable=true;
			}
			
			//character Skill
			if(robotSKLUpgrade==4)
			{
				skillDisable=true;
			}
			break;

			//purple cop
		case 4:
			//character HP
			if(purpleCopHPUpgrade==4)
			{
				healthDisable=true;
			}
			
			//character ATK
			if(purpleCopATKUpgrade==5)
			{
				attackDisable=true;
			}
			
			//character Skill
			if(purpleCopSKLUpgrade==5)
			{
				skillDisable=true;
			}
			break;

			//black cop
		case 5:
			//character HP
			if(blackCopHPUpgrade==5)
			{
				healthDisable=true;
			}
			
			//character ATK
			if(blackCopATKUpgrade==4)
			{
				attackDisable=true;
			}
			
			//character Skill
			if(blackCopSKLUpgrade==6)
			{
				skillDisable=true;
			}
			break;

			//blonde cop
		case 7:
			//character HP
			if(blondeCopHPUpgrade==3)
			{
				healthDisable=true;
			}
			
			//character ATK
			if(blondeCopATKUpgrade==4)
			{
				attackDisable=true;
			}
			
			//character Skill
			if(blondeCopSKLUpgrade==8)
			{
				skillDisable=true;
			}
			break;

			//eagle cop
		case 8:
			//character HP
			if(eagleCopHPUpgrade==6)
			{
				healthDisable=true;
			}
			
			//character ATK
			if(eagleCopATKUpgrade==5)
			{
				attackDisable=true;
			}
			
			//character Skill
			if(eagleCopSKLUpgrade==6)
			{
				skillDisable=true;
			}
			break;

			//pink robot
		case 9:
			//character HP
			if(pinkRobotHPUpgrade==7)
			{
				healthDisable=true;
			}
			
			//character ATK
			if(pinkRobotATKUpgrade==6)
			{
				attackDisable=true;
			}
			
			//character Skill
			if(pinkRobotSKLUpgrade==5)
			{
				skillDisable=true;
			}
			break;

			//cowboy cop
		case 10:
			//character HP
			if(cowboyCopHPUpgrade==5)
			{
				healthDisable=true;
			}
			
			//character ATK
			if(cowboyCopATKUpgrade==7)
			{
				attackDisable=true;
			}
			
			//character Skill
			if(cowboyCopSKLUpgrade==8)
			{
				skillDisable=true;
			}
			break;

			//white cop
		case 11:
			//character HP
			if(whiteCopHPUpgrade==8)
			{
				healthDisable=true;
			}
			
			//character ATK
			if(whiteCopATKUpgrade==8)
			{
				attackDisable=true;
			}
			
			//character Skill
			if(whiteCopSKLUpgrade==6)
			{
				skillDisable=true;
			}

			// Indices outside 0 to 11 match no case and leave all three flags false.
			break;
		}

	}

	//============================ PRICE CHANGER =========================
	public virtual void priceChecker()
	{
		//prices for each char
		//blue cop
		if(currentCharSelected==0)
		{
			// The price of the next level rises by 50 per level already bought. Health and attack
			// start at 50, so level 0 costs 50 and level 3 costs 200.
			healthPrice=blueCopHPUpgrade*50+50;

			attackPrice=blueCopATKUpgrade*50+50;

			// Skill starts at 100, so level 0 costs 100 and level 3 costs 250.
			skillPrice=blueCopSKLUpgrade*50+100;
		}

		//red cop
		else if(currentCharSelected==1)
		{
			// Every character uses the same formula. Only the level variable differs.
			healthPrice=redCopHPUpgrade*50+50;
			
			attackPrice=redCopATKUpgrade*50+50;
			
			skillPrice=redCopSKLUpgrade*50+100;
		}
		//pink cop
		else if(currentCharSelected==2)
		{
			healthPrice=pinkCopHPUpgrade*50+50;
			
			attackPrice=pinkCopATKUpgrade*50+50;
			
			skillPrice=pinkCopSKLUpgrade*50+100;
		}

		//detective
		else if(currentCharSelected==3)
		{
			healthPrice=detectiveHPUpgrade*50+50;
			
			attackPrice=detectiveATKUpgrade*50+50;
			
			skillPrice=detectiveSKLUpgrade*50+100;
		}

		//robot cop
		else if(currentCharSelected==6)
		{
			// Index 6 is checked before 4 and 5, which has no effect because each branch matches
			// one exact index.
			healthPrice=robotHPUpgrade*50+50;
			
			attackPrice=robotATKUpgrade*50+50;
			
			skillPrice=robotSKLUpgrade*50+100;
		}

		//purple cop
		else if(currentCharSelected==4)
		{
			healthPrice=purpleCopHPUpgrade*50+50;
			
			attackPrice=purpleCopATKUpgrade*50+50;
			
			skillPrice=purpleCopSKLUpgrade*50+100;
		}

		//black cop
		else if(currentCharSelected==5)
		{
			healthPrice=blackCopHPUpgrade*50+50;
			
			attackPrice=blackCopATKUpgrade*50+50;
			
			skillPrice=blackCopSKLUpgrade*50+100;
		}

		//blonde cop
		else if(currentCharSelected==7)
		{
			healthPrice=blondeCopHPUpgrade*50+50;
			
			attackPrice=blondeCopATKUpgrade*50+50;
			
			skillPrice=blondeCopSKLUpgrade*50+100;
		}

		//eagle cop
		else if(currentCharSelected==8)
		{
			healthPrice=eagleCopHPUpgrade*50+50;
			
			attackPrice=eagleCopATKUpgrade*50+50;
			
			skillPrice=eagleCopSKLUpgrade*50+100;
		}

		//pink robot
		else if(currentCharSelected==9)
		{
			healthPrice=pinkRobotHPUpgrade*50+50;
			
			attackPrice=pinkRobotATKUpgrade*50+50;
			
			skillPrice=pinkRobotSKLUpgrade*50+100;
		}

		//cowboy cop
		else if(currentCharSelected==10)
		{
			healthPrice=cowboyCopHPUpgrade*50+50;
			
			attackPrice=cowboyCopATKUpgrade*50+50;
			
			skillPrice=cowboyCopSKLUpgrade*50+100;
		}

		//white cop
		else if(currentCharSelected==11)
		{
			healthPrice=whiteCopHPUpgrade*50+50;
			
			attackPrice=whiteCopATKUpgrade*50+50;
			
			// Indices outside 0 to 11 leave the previous prices unchanged.
			skillPrice=whiteCopSKLUpgrade*50+100;
		}
	}


	//================ COIN SPRAY IEnumerator ===========================
	public virtual IEnumerator coinSprayPlayer (int posX, int posY)
	{
		//coin fade
		coinFade=false;

		//set pos to touch
		coinSpray.GetComponent<RectTransform>().anchoredPosition= new Vector2(posX,posY);
		
		//set active
		coinSpray.SetActive(true);
		
		//animation activate
		coinSpray.GetComponent<Animator>().enabled=true;
		
		//wait 0.02 sec
		yield return new WaitForSeconds (0.02f);

		//coin fade
		coinFade=true;

		//wait 0.1 sec
		yield return new WaitForSeconds (0.1f);

		//animation deactivate
		coinSpray.GetComponent<Animator>().enabled=false;
		
		//set inactive
		coinSpray.SetActive(false);
	}
}
