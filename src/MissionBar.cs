/*
 * Plays the bar's appear animation half a second after missionShow starts; missionHide plays the
 * disappear animation at once.
 */
using UnityEngine;
using System.Collections;

public class MissionBar : MonoBehaviour {
	
	public virtual IEnumerator missionShow () {
		yield return new WaitForSeconds(0.5f);
		GetComponent<Animation>().Play("MissionBarAppear");
	}

	public virtual void missionHide (){
		GetComponent<Animation>().Play("MissionBarDisappear");
	}
}
