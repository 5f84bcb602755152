/*
 * Slides this object to nextPos in a timed coroutine and publishes the most recently awakened
 * instance in a static field. Callers set nextPos, then call Lerp, which picks a duration and
 * starts MoveFromTo. The moving flag turns any start made during a slide into a no-op.
 */
using System;

using System.Collections;

[System.Serializable]
public class blueCopMove : UnityEngine.MonoBehaviour
{
	
	[System.NonSerialized]
	public static blueCopMove BLUECOP_MOVE;
	
	public bool moving = false;

	public UnityEngine.Vector2 startPos;

	public UnityEngine.Vector2 nextPos;

	public bool movingPlayer = false;

	public virtual void Awake()
	{
		blueCopMove.BLUECOP_MOVE = this;
	}

	public virtual void Lerp()
	{
		this.startPos = new UnityEngine.Vector2(this.transform.position.x, this.transform.position.y);
		this.movingPlayer = true;
		// The four hops between x = -130, 0 and 130 toward y = -150 take 0.15 s, and every other
		// move takes 0.2 s. For example, going from x = 0 to (130, -150) takes 0.15 s. Only x of
		// the current position is tested.
		if (this.transform.position.x == -130 && this.nextPos == new UnityEngine.Vector2(0, -150) || (this.transform.position.x == 0 && this.nextPos == new UnityEngine.Vector2(-130, -150) || (this.transform.position.x == 0 && this.nextPos == new UnityEngine.Vector2(130, -150) || this.transform.position.x == 130 && this.nextPos == new UnityEngine.Vector2(0, -150))))
		{
			this.StartCoroutine(this.MoveFromTo(this.startPos, this.nextPos, 0.15f));
		}
		else
		{
			this.StartCoroutine(this.MoveFromTo(this.startPos, this.nextPos, 0.2f));
		}
	}

	public virtual IEnumerator MoveFromTo(UnityEngine.Vector2 startPos, UnityEngine.Vector2 nextPos, float time)
	{
		if (!this.moving)
		{
			this.moving = true;
			float t = 0;
			while (t < 1)
			{
				// At 60 fps with time 0.2, t gains about 0.083 per frame and reaches 1 in about 12
				// frames.
				t += UnityEngine.Time.deltaTime / time;
				this.transform.position = UnityEngine.Vector3.Lerp(startPos, nextPos, t);
				yield return null;
			}
			this.moving = false;
			this.movingPlayer = false;
			yield return new UnityEngine.WaitForSeconds(0.05f);
		}
	}

	public virtual void Main()
	{
	}
}
