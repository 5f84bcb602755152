/*
 * Slides this object 190 units left or right in local space over 0.08 seconds. Awake publishes the
 * instance in a static field, Lerp sets nextPos and starts MoveFromTo, and that coroutine clears
 * moving and movingPlayer on arrival.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class robotCopsMove : MonoBehaviour
{
    [System.NonSerialized] public static robotCopsMove ROBOTCOPS_MOVE;
    public bool moving; public Vector2 startPos, nextPos; public bool movingPlayer;

    public virtual void  Awake()
    {
        ROBOTCOPS_MOVE = this;
    }

    public virtual void  Lerp(int move)
    {
        this.startPos = new Vector2(this.transform.localPosition.x, this.transform.localPosition.y);
        // Any move other than 0 or 1 leaves the previous nextPos in place.
        if(move == 0) nextPos = new Vector2(this.transform.localPosition.x - 190, this.transform.localPosition.y); else if(move == 1) nextPos = new Vector2(this.transform.localPosition.x + 190, this.transform.localPosition.y);
        this.movingPlayer = true;
        this.StartCoroutine(this.MoveFromTo(this.startPos, this.nextPos, 0.08f));
    }

    public virtual IEnumerator  MoveFromTo(Vector2 startPos, Vector2 nextPos, float time)
    {
        // A call made while a slide runs exits at once, so the running slide keeps its target.
        if(!this.moving)
        {
            this.moving = true;
            float t = 0;
            while(t < 1f)
            {
                t += Time.deltaTime / time;
                this.transform.localPosition = Vector3.Lerp(startPos, nextPos, t);
                yield return null;
            }
            this.moving = false;
            movingPlayer = false;
            yield return new WaitForSeconds(0.05f);
        }
    }

    public virtual void  Main()
    {
    }
}
