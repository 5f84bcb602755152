/*
 * Plays the completion animation, then plays its exit animation 1.2 seconds later.
 */
using UnityEngine;
using System.Collections;

public class MissionComplete : MonoBehaviour {
		
	public virtual IEnumerator missionComplete () {
		GetComponent<Animation>().Play("MissionComplete");
		yield return new WaitForSeconds(1.2f);
		GetComponent<Animation>().Play("MissionCompleteOut");
	}
}
