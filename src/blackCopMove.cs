/*
 * Moves this object in world space from its current position to nextPos, which Lerp reads but
 * never sets, so the caller must assign nextPos first. Lerp chooses the duration and starts
 * MoveFromTo, which animates the move and clears the moving and movingPlayer flags at the end.
 * Awake publishes the instance in BLACKCOP_MOVE.
 */
using System;
using System.Collections;
using UnityEngine;

public class blackCopMove : MonoBehaviour
{
    [NonSerialized]
    public static blackCopMove BLACKCOP_MOVE;

    public bool moving;

    public Vector2 startPos;
    public Vector2 nextPos;
    
    public bool movingPlayer;     
   
    public virtual void Awake()  // Before Start()
    {
        BLACKCOP_MOVE = this;
    }  

    public virtual void Lerp()
    {
        // Start Location
        startPos = new Vector2(transform.position.x, transform.position.y);

        // movingPlayer is raised before the duration check and stays true until the running move
        // ends, even when MoveFromTo refuses a new move.
        movingPlayer = true;   

        // Move Faster on T Turns
        if((transform.position.x == -130 && nextPos == new Vector2(0, -150)) ||
           (transform.position.x == 0 && nextPos == new Vector2(-130, -150)) ||  
           (transform.position.x == 0 && nextPos == new Vector2(130, -150)) ||  
           (transform.position.x == 130 && nextPos == new Vector2(0, -150)))  
        {
            // These four position-and-target pairs take 0.15 seconds instead of 0.2. The x
            // position is compared exactly, so x = -130 heading to (0, -150) is fast, but x =
            // -129.9 is not.
            StartCoroutine(
                MoveFromTo(startPos,nextPos,0.15f)
            );
        }   

        // Normal
        else
        {
            StartCoroutine(
                MoveFromTo(startPos,nextPos,0.2f)
            );
        }             
    }

    public virtual IEnumerator MoveFromTo(Vector2 startPos, Vector2 nextPos, float time)
    {
        if(!moving)
        {
            moving = true;
            
            float t = 0;

            while (t < 1f)
            {
                t += Time.deltaTime / time;

                this.transform.position = Vector3.Lerp(startPos, nextPos, t);

                yield return null;
            }    
            
            moving = false;
            movingPlayer = false;  

            yield return new WaitForSeconds (0.05f);
        }       
    }    
}
