/*
 * Shows one numeral sprite on this object's UI Image, recomputed every frame from
 * GameBoard.currentMission minus one (call it n), and slides it left as the number gains digits. A
 * single if/else-if chain takes the first range that matches. n from 1 to 9 shows that star sprite
 * near x 0, 10 to 99 shows the sprite of its first digit at x -24, and 100 to 599 the first-digit
 * sprite at x -48. From the 40s upward the tested value is n plus GameBoard.missionDisplay times
 * 40. Each branch also sets the rect to 48 high and 24, 43 or 44 wide to fit the chosen sprite.
 */
using UnityEngine;

[System.Serializable]
public class StarNumberSprite2 : MonoBehaviour {
	
	/// <summary>
	/// Nine numeral sprites set in the Inspector, star1 through star9, with no field for zero;
	/// star1 is always drawn 24 wide, star4 and star5 44, and the rest 43.
	/// </summary>
	public Sprite star1; 
	
	public Sprite star2;

	public Sprite star3; 

	public Sprite star4; 

	public Sprite star5; 

	public Sprite star6; 

	public Sprite star7; 

	public Sprite star8; 

	public Sprite star9; 
	
	public virtual void Start () {
		
	}
	
	/// <summary>
	/// Runs every frame, so the Image follows any change to the static GameBoard fields without
	/// needing a notification.
	/// </summary>
	public virtual void Update () {
	// Single-digit range: n equal to 1 through 9 shows star n at x 0.
	if(GameBoard.currentMission-1 == 1){
		GetComponent<UnityEngine.UI.Image>().sprite = star1;
		// anchoredPosition is a Vector2 struct, so each branch edits a copy and assigns it back;
		// only x changes and y stays where it was placed.
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = 0;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(24, 48);
	}
	else if(GameBoard.currentMission-1 == 2){
		GetComponent<UnityEngine.UI.Image>().sprite = star2;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = 0;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
	}
	else if(GameBoard.currentMission-1 == 3){
		GetComponent<UnityEngine.UI.Image>().sprite = star3;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = 0;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
	}
	else if(GameBoard.currentMission-1 == 4){
		GetComponent<UnityEngine.UI.Image>().sprite = star4;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		// The lone 4 sits at x -2 instead of 0, the only single-digit case with an offset.
		pos.x = -2;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
	}
	else if(GameBoard.currentMission-1 == 5){
		GetComponent<UnityEngine.UI.Image>().sprite = star5;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = 0;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
	}
	else if(GameBoard.currentMission-1 == 6){
		GetComponent<UnityEngine.UI.Image>().sprite = star6;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = 0;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
	}
	else if(GameBoard.currentMission-1 == 7){
		GetComponent<UnityEngine.UI.Image>().sprite = star7;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = 0;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
	}
	else if(GameBoard.currentMission-1 == 8){
		GetComponent<UnityEngine.UI.Image>().sprite = star8;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = 0;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
	}
	else if(GameBoard.currentMission-1 == 9){
		GetComponent<UnityEngine.UI.Image>().sprite = star9;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = 0;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
	}
	else if(GameBoard.currentMission-1 >= 10 && GameBoard.currentMission-1 <= 19){
		GetComponent<UnityEngine.UI.Image>().sprite = star1;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = -24;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(24, 48);
	}
	else if(GameBoard.currentMission-1 >= 20 && GameBoard.currentMission-1 <= 29){
		GetComponent<UnityEngine.UI.Image>().sprite = star2;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = -24;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
	}
	else if(GameBoard.currentMission-1 >= 30 && GameBoard.currentMission-1 <= 39){
		GetComponent<UnityEngine.UI.Image>().sprite = star3;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = -24;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
	}
	else if(GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) >= 40 && GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) <= 49){
		GetComponent<UnityEngine.UI.Image>().sprite = star4;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = -24;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
	}
	else if(GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) >= 50 && GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) <= 59){
		GetComponent<UnityEngine.UI.Image>().sprite = star5;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = -24;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
	}
	else if(GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) >= 60 && GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) <= 69){
		GetComponent<UnityEngine.UI.Image>().sprite = star6;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = -24;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
	}
	else if(GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) >= 70 && GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) <= 79){
		GetComponent<UnityEngine.UI.Image>().sprite = star7;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = -24;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
	}
	else if(GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) >= 80 && GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) <= 89){
		GetComponent<UnityEngine.UI.Image>().sprite = star8;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = -24;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
	}
	else if(GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) >= 90 && GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) <= 99){
		GetComponent<UnityEngine.UI.Image>().sprite = star9;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = -24;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
	}
	else if(GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) >= 100 && GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) <= 199){
		GetComponent<UnityEngine.UI.Image>().sprite = star1;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = -48;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(24, 48);
	}
	else if(GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) >= 200 && GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) <= 299){
		GetComponent<UnityEngine.UI.Image>().sprite = star2;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = -48;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
	}
	else if(GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) >= 300 && GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) <= 399){
		GetComponent<UnityEngine.UI.Image>().sprite = star3;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = -48;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
	}
	else if(GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) >= 400 && GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) <= 499){
		GetComponent<UnityEngine.UI.Image>().sprite = star4;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = -48;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
	}else if(GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) >= 500 && GameBoard.currentMission-1 + (GameBoard.missionDisplay * 40) <= 599){
		GetComponent<UnityEngine.UI.Image>().sprite = star5;
		var pos = GetComponent<RectTransform>().anchoredPosition;
		pos.x = -48;
		GetComponent<RectTransform>().anchoredPosition = pos;
		GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
	}
	
	}
}
