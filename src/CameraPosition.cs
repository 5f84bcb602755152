/*
 * Moves the camera 120 units vertically over 0.7 seconds when Lerp is called. Other code can reach
 * Lerp through the static CAMERA_MOVE set in Awake. The move runs as a coroutine, and the moving
 * flag makes overlapping calls do nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CameraPosition : MonoBehaviour
{
	[NonSerialized]
	public static CameraPosition CAMERA_MOVE;
	public bool moving;
	public Vector3 startPos;
	public Vector3 nextPos;
	public bool movingPlayer;

	public virtual void  Awake (){
		CAMERA_MOVE = this;
	}

	public virtual void  Lerp (){
		startPos = new Vector3(transform.position.x, transform.position.y, transform.position.z);
		// The tutorial moves the camera down, and every other case moves it up.
		if (UIScript.tutorial)
			nextPos = new Vector3(transform.position.x, transform.position.y - 120, transform.position.z);
		else
			nextPos = new Vector3(transform.position.x, transform.position.y + 120, transform.position.z);
		movingPlayer = true;
		StartCoroutine(MoveFromTo(startPos, nextPos, 0.7f));
	}

	public virtual IEnumerator  MoveFromTo ( Vector3 startPos ,   Vector3 nextPos ,   float time  ){
		if (moving == false )
		{
			moving = true;
			float  t = 0f;
			// t grows by deltaTime/time each frame. At 60 fps that is about 0.024, so the move
			// takes about 42 frames. Vector3.Lerp clamps t, so the last frame lands exactly on
			// nextPos.
			while (t < 1.0f)
			{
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
