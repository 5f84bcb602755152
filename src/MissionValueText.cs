using UnityEngine;

using UnityEngine.UI;

/// <summary>
/// Prints the live objective progress every frame.
/// </summary>
[System.Serializable]
public class MissionValueText : MonoBehaviour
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
	
		missionText.text = GameBoard.missionObjective + "";
	}
}
