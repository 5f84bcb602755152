/*
 * Slides this object 190 local units left with Lerp(0) or right with Lerp(1) over 0.08 seconds
 * through the MoveFromTo coroutine, and Awake publishes the instance in BLACKCOPCOPS_MOVE. Unlike
 * WhiteCopsMove, it leaves CharacterList.moving untouched when the move ends.
 */
using System;
using System.Collections;
using UnityEngine;

public class blackCopCopsMove : MonoBehaviour
{
    [NonSerialized]
    public static blackCopCopsMove BLACKCOPCOPS_MOVE;

    public bool moving;

    public Vector2 startPos;
    public Vector2 nextPos;
    
    public bool movingPlayer;     
   
    public virtual void Awake()  // Before Start()
    {
        BLACKCOPCOPS_MOVE = this;
    }  

    public virtual void Lerp(int move)
    {
        startPos = new Vector2(transform.localPosition.x, transform.localPosition.y);

        // goD
        if(move == 0)
            nextPos = new Vector2(transform.localPosition.x - 190, transform.localPosition.y);

        // goF
        else if(move == 1)
            nextPos = new Vector2(transform.localPosition.x + 190, transform.localPosition.y);  
        
        movingPlayer = true;

        StartCoroutine(
            MoveFromTo(startPos,nextPos,0.08f)
            );
    }

    public virtual IEnumerator MoveFromTo(Vector2 startPos, Vector2 nextPos, float time)
    {
        // The moving lock makes a second call during a slide do nothing, although Lerp has already
        // set movingPlayer and nextPos for it.
        if(!moving)
        {
            moving = true;
            
            float t = 0;

            while (t < 1f)
            {
                t += Time.deltaTime / time;

                // The Vector2 arguments become Vector3 with a z of 0, so the object's local z is 0
                // while it moves.
                this.transform.localPosition = Vector3.Lerp(startPos, nextPos, t);

                yield return null;
            }    
            
            moving = false;

            movingPlayer = false;

            yield return new WaitForSeconds (0.05f);
        }       
    }    
}
