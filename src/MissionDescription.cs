/*
 * Plays the MissionComplete clip, then the MissionCompleteOut clip 1.2 seconds later, once a
 * caller starts the coroutine.
 */
using UnityEngine;
using System.Collections;

public class MissionDescription : MonoBehaviour {
		
	public virtual IEnumerator missionComplete () {
		GetComponent<Animation>().Play("MissionComplete");
		yield return new WaitForSeconds(1.2f);
		GetComponent<Animation>().Play("MissionCompleteOut");
	}
}
