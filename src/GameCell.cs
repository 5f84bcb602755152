/*
 * Runs one board cell. Each frame it copies its grid coordinates from its transform, and at spawn
 * it raises enemy damage and health by the board's bonuses. A click becomes a swap with slot 15
 * through GameBoard's static swap state, and a bomb fires after a turn countdown. The cell also
 * slides up or down. Every Lerp method goes through MoveFromTo, whose moving flag stops a second
 * slide from starting until the first one ends.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class GameCell : MonoBehaviour 
{
    /// <summary>
    /// Slot on the board. Empty slots up to 11 start without a collider, and slot 15 is the slot
    /// every swap pairs with.
    /// </summary>
    public int positionIndex;
    
    public int posX;
    public int posY;
    
    public GameCellStates cellState = GameCellStates.EMPTY;
    public GameBoard parentBoard;
    
    public float health;
    public float maxEnemyHealth;
    
    public int damage;
    
    public bool isTarget;
    
    public GameObject bullet;
    
    public int bombTimer;
    
    public bool isEnemy;
    
    public bool moving = false;
    public Vector2 startPos;
    public Vector2 nextPos;
    public bool movingPlayer;
    
    public MushroomAnims mushShootHolder;
    public GameObject arrow;
    public GameObject arrow2;
    
    public GameObject rangeIndicator;
    public GameObject impactAnim;
    
    public bool justMoved;
    
    public virtual void Start()
    {
    	if(cellState == GameCellStates.EMPTY){
    	
    		// Update only changes colliders on non-empty cells, so empty cells at slots 0 to 11
    		// stay unclickable while empty.
    		if(positionIndex <= 11){
				GetComponent<Collider2D>().enabled = false;
    		}
    	}
    	
    	if(isEnemy == true){
    		
    		damage += GameBoard.enemyBonusDamage;
    		
		}
		
		// Bonus health is added only at full health and never to targets. An enemy at 10 of 10
		// with a bonus of 5 becomes 15 of 15.
		if(isEnemy == true && health == maxEnemyHealth){
			if(!isTarget){
				maxEnemyHealth += GameBoard.enemyBonusHealth;
				health += GameBoard.enemyBonusHealth;
			}
		}
    }
    
    public virtual void Update()
    {
    	if(cellState != GameCellStates.EMPTY){
    		if(GameBoard.characterColliders == true){
				GetComponent<Collider2D>().enabled = true;
    		}
    			
    		if(!GameBoard.characterColliders){
    			GetComponent<Collider2D>().enabled = false;
    		}
    	}
    		
    	
    	// The int cast truncates, so a position of 174.9 gives 174.
    	posX = (int)transform.position.x;
    	posY = (int)transform.position.y;
    	
    	if(isEnemy == true){
    		// The clamp keeps healing from going past the bonus-raised maximum.
    		if(health >= maxEnemyHealth){
    			health = maxEnemyHealth;
    			
    		}
    	}
    }

    public virtual void OnMouseDown()
    {
        if(cellState == GameCellStates.TURRET) return;
        
        if(isEnemy == true) return;
        
        //tutorial check
        if(UIScript.tutorialStage == 5 && positionIndex != 13) return;
        
        if(UIScript.tutorialStage == 8 && positionIndex != 12) return;
        
        if(UIScript.tutorialStage == 10 && positionIndex != 15) return;
        
        if(!GameBoard.canMove) return;
        
        // Clicking slot 15 itself skips the swap instead of starting one.
        if(positionIndex == 15){
        	GameBoard.GAME_BOARD.SwapSkip();
        }
        
        if(positionIndex == 15) return; 
        
        // swapIndex1 is forced to 15, and this cell's slot is never 15 at this point. So the
        // checks below always reach the last branch: this cell becomes swapIndex2 and SwapLerp
        // runs for slot 15 and this slot.
        GameBoard.swapping = true;
        GameBoard.swapIndex1 = 15;
        
        if(GameBoard.swapping == true){
        	
        	if(GameBoard.swapIndex1 == positionIndex){
	        	GameBoard.arrowWipe = true;
	        	
        		GameBoard.swapping = false;
        		GameBoard.swapIndex1 = 0;
		    }
		    
		    if(GameBoard.swapIndex1 == 0){
		    	return;
		    }
		    
		    if(GameBoard.swapIndex1 != positionIndex){
		    	GameBoard.arrowWipe = true;
		    	
	   	        GameBoard.swapIndex2 = positionIndex;
		        GameBoard.swapping = false;
		        
		        // The coroutine runs on this cell, so it stops if this object is destroyed or
		        // deactivated during the swap.
		        StartCoroutine(GameBoard.GAME_BOARD.SwapLerp());
		    }
		}
    }
    
    public virtual IEnumerator Bomb()
    {
        // Each call counts one turn. A timer of 2 warns on the next call (1) and explodes on the
        // call after (0). A timer that starts at 0 or below goes negative and fires neither
        // branch.
        bombTimer -= 1;
        
        if(bombTimer == 0){
        
        	var bombHolder = GetComponentInChildren<MushroomAnims>();
        	
        	bombHolder.mushBombExplode = true;
        	
        	StartCoroutine(GameBoard.GAME_BOARD.bombManager(positionIndex, damage));
        	
        	// The short wait lets the explosion start before the health bar child is removed.
        	yield return new WaitForSeconds(0.1f);
        	
        	var healthHolder = GetComponentInChildren<HealthBars>();
        	healthHolder.Clear();
        }
        
        if(bombTimer == 1){
        
        	var bombHolder = GetComponentInChildren<MushroomAnims>();
        	bombHolder.mushBomb = true;
        	
        	GameBoard.GAME_BOARD.bombWarning();
        }
    }
    
    public virtual void Lerp()
    {		
    		startPos = new Vector2(transform.position.x, transform.position.y);
			// Moves 75 units down in 0.15 s. The LerpBack variants rise 100, 200 and 300 units in
			// 0.1, 0.15 and 0.2 s.
			nextPos = new Vector2(transform.position.x, transform.position.y - 75);
			
			movingPlayer = true;
			
			StartCoroutine(MoveFromTo(startPos, nextPos, 0.15f));
    }
    
    public virtual void LerpBack()
    {        
   			startPos = new Vector2(transform.position.x, transform.position.y);
			nextPos = new Vector2(transform.position.x, transform.position.y + 100);
			
			movingPlayer = true;
			
			StartCoroutine(MoveFromTo(startPos, nextPos, 0.1f));
		
    }
    
    public virtual void LerpBack2()
    {
        startPos = new Vector2(transform.position.x, transform.position.y);
		nextPos = new Vector2(transform.position.x, transform.position.y + 200);
		
		movingPlayer = true;
		
		StartCoroutine(MoveFromTo(startPos, nextPos, 0.15f));
    }
    
    public virtual void LerpBack3()
    {
        startPos = new Vector2(transform.position.x, transform.position.y);
		nextPos = new Vector2(transform.position.x, transform.position.y + 300);
		
		movingPlayer = true;
		
		StartCoroutine(MoveFromTo(startPos, nextPos, 0.2f));
    }
    
    /// <summary>
    /// The parameters shadow the startPos and nextPos fields of the same names.
    /// </summary>
    public virtual IEnumerator MoveFromTo(Vector2 startPos, Vector2 nextPos, float time)
    {
    	
			// A call made while another slide runs does nothing. The caller's movingPlayer then
			// stays true until the running slide clears it.
			if (!moving){
				
			    moving = true;
			    

			    float t = 0;
			    while(t < 1) {
			       // t grows by this frame's share of the duration, about 0.11 per frame at 60 fps
			       // for 0.15 s, so roughly 9 frames. Lerp clamps t above 1, so the last frame
			       // lands exactly on nextPos, and converting Vector2 to Vector3 sets z to 0.
			       t += Time.deltaTime / time;
			       transform.position = Vector3.Lerp(startPos, nextPos, t);
			       yield return null;
			    }

			    moving = false;
				movingPlayer = false;
			    
			    yield return new WaitForSeconds(0.05f);
			}
    }
}
