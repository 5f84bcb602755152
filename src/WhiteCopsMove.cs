/*
 * Slides this object one fixed step left or right in local space over 0.08 seconds. Lerp picks the
 * target and raises movingPlayer. The MoveFromTo coroutine animates the move, then clears
 * movingPlayer, its own moving lock and the static CharacterList.moving. Awake publishes the
 * instance in WHITECOPS_MOVE.
 */
using System;
using System.Collections;
using UnityEngine;

public class WhiteCopsMove : MonoBehaviour
{
    [NonSerialized]
    public static WhiteCopsMove WHITECOPS_MOVE;

    public bool moving;

    public Vector2 startPos;
    public Vector2 nextPos;
    
    public bool movingPlayer;     
   
    public virtual void Awake()  // Before Start()
    {
        WHITECOPS_MOVE = this;
    }  

    /// <summary>
    /// Move 0 targets x - 190 and move 1 targets x + 190; any other value keeps the previous
    /// nextPos.
    /// </summary>
    public virtual void Lerp(int move)
    {
        startPos = new Vector2(transform.localPosition.x, transform.localPosition.y);

        // moveUp
        if(move == 0)
            nextPos = new Vector2(transform.localPosition.x - 190, transform.localPosition.y);

        // moveDown
        else if(move == 1)
            nextPos = new Vector2(transform.localPosition.x + 190, transform.localPosition.y);  
        
        movingPlayer = true;

        StartCoroutine(
            MoveFromTo(startPos,nextPos,0.08f)
            );
    }

    public virtual IEnumerator MoveFromTo(Vector2 startPos, Vector2 nextPos, float time)
    {
        // If a move is already running, this call exits at once and the running move keeps its own
        // target.
        if(!moving)
        {
            moving = true;
            
            float t = 0;

            while (t < 1f)
            {
                // Vector3.Lerp clamps t at 1, so the last frame lands exactly on nextPos even when
                // t overshoots; at 60 fps t grows by about 0.21 per frame, so a move takes about
                // five frames.
                t += Time.deltaTime / time;

                this.transform.localPosition = Vector3.Lerp(startPos, nextPos, t);

                yield return null;
            }    
            
            moving = false;

            movingPlayer = false;
            CharacterList.moving = false;

            yield return new WaitForSeconds (0.05f);
        }       
    }    
}
