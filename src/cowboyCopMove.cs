/*
 * Moves this object in world space from where it is to a nextPos that the caller must set before
 * calling Lerp, taking 0.15 or 0.2 seconds. Awake publishes the instance in a static field, and
 * MoveFromTo clears moving and movingPlayer once the target is reached.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class cowboyCopMove : MonoBehaviour
{
    [System.NonSerialized] public static cowboyCopMove COWBOYCOP_MOVE;
    public bool moving; public Vector2 startPos, nextPos; public bool movingPlayer;

    public virtual void  Awake()
    {
        COWBOYCOP_MOVE = this;
    }

    public virtual void  Lerp()
    {
        this.startPos = new Vector2(this.transform.position.x, this.transform.position.y);
        this.movingPlayer = true;
        // The shorter 0.15 s applies only to steps between x -130 and 0 or 0 and 130 toward y
        // -150; the int cast truncates, so x 129.9 reads as 129 and gets 0.2 s.
        if((int) this.transform.position.x == -130 && this.nextPos == new Vector2(0, -150) || (int) this.transform.position.x == 0 && this.nextPos == new Vector2(-130, -150) || ((int) this.transform.position.x == 0 && this.nextPos == new Vector2(130, -150) || (int) this.transform.position.x == 130 && this.nextPos == new Vector2(0, -150))) {
            this.StartCoroutine(this.MoveFromTo(this.startPos, this.nextPos, 0.15f));
        } else {
            this.StartCoroutine(this.MoveFromTo(this.startPos, this.nextPos, 0.2f));
        }
    }

    public virtual IEnumerator  MoveFromTo(Vector2 startPos, Vector2 nextPos, float time)
    {
        if(!this.moving)
        {
            this.moving = true;
            float t = 0;
            while(t < 1f)
            {
                t += Time.deltaTime / time;
                this.transform.position = Vector3.Lerp(startPos, nextPos, t);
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
