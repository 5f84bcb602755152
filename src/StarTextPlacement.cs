/*
 * Every frame, once GameBoard.currentMission is 25 or more, pins this RectTransform's anchored y
 * to 15 and keeps its x; below 25 it is left alone.
 */
using UnityEngine;

[System.Serializable]
public class StarTextPlacement : MonoBehaviour {
	
	public virtual void Start () {
		
	}
	
	public virtual void Update () {
	if(GameBoard.currentMission >= 25){
		var targety = 15;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.y = targety;
		GetComponent<RectTransform>().anchoredPosition = pos;
	}
	}
}
