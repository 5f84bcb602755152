/*
 * Shows the mission's target total as a fixed "/N" suffix on the attached Text, chosen by mission
 * type every frame.
 */
using UnityEngine;

using UnityEngine.UI;

[System.Serializable]
public class MissionValueMaxText : MonoBehaviour
{

	public Text missionText;

	// Use this for initialization
	public virtual void Start ()
	{
		missionText = GetComponent<Text> ();
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		// The checks are independent, so in the tutorial a later match for type 2, 3, 5 or 6
		// overwrites the /15.
		if (GameBoard.missionType == 1 || GameBoard.missionType == 4 || UIScript.tutorial) {
			missionText.text = "/15";
		}
		if (GameBoard.missionType == 2) {
			missionText.text = "/25";
		}
		if (GameBoard.missionType == 3) {
			missionText.text = "/35";
		}
		if (GameBoard.missionType == 5) {
			missionText.text = "/8";
		}
		if (GameBoard.missionType == 6) {
			missionText.text = "/10";
		}
	
	}
}
