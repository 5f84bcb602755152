/*
 * Slides the cowboy cops sideways by 190 local units per call over 0.08 s. The last awakened
 * instance is exposed through a static field so other code can call Lerp. The moving and
 * movingPlayer flags report whether a slide is in progress.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CowboyCopsMove : MonoBehaviour {
	
	public static CowboyCopsMove COWBOYCOPS_MOVE;
	
	public bool moving;
	public Vector2 startPos;
    public Vector2 nextPos;
	public bool movingPlayer;

    public void Awake() {
        COWBOYCOPS_MOVE = this;
    }

    /// <summary>
    /// A move of 0 goes left and 1 goes right; any other value reuses the nextPos left from the
    /// previous call.
    /// </summary>
    public void Lerp(int move) {
		
        startPos = new Vector2(transform.localPosition.x, transform.localPosition.y);

        if(move == 0) 
        nextPos = new Vector2(transform.localPosition.x-190, transform.localPosition.y);

        else if(move == 1)
        nextPos = new Vector2(transform.localPosition.x+190, transform.localPosition.y);
		
		movingPlayer = true;
		
        StartCoroutine(MoveFromTo(startPos, nextPos, 0.08f));
    }
	
	public IEnumerator MoveFromTo (Vector2 startPos, Vector2 nextPos, float time) {
        // A call made while a slide is running ends at once, so overlapping moves are dropped
        // rather than queued.
        if (!moving) {
            moving = true;
			float t = 0;
			
			while(t < 1) {
				// t grows by frame time divided by duration; at 60 fps each step adds about 0.21,
				// so the slide takes about five frames and Vector3.Lerp clamps the final step onto
				// nextPos.
				t += Time.deltaTime/time;
				transform.localPosition = Vector3.Lerp(startPos, nextPos, t);
				yield return null;
			}
			
            moving = false;
			movingPlayer = false;
			yield return new WaitForSeconds(0.05f);
        }
  }
}
