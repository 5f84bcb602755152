/*
 * A second per-frame digit display that repeats ThirdNumberSprite's logic, with every test made on
 * currentMission minus 1. The Image is hidden when that lowered value plus missionDisplay times 40
 * is 99 or less. Otherwise the last digit of the lowered value, for 40 through 89, selects one of
 * ten sprite fields and a RectTransform size. The Image and RectTransform are fetched with
 * GetComponent on every frame.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class ThirdNumberSprite2 : MonoBehaviour {
	/// <summary>
	/// star0 to star9 are the sprites for last digits 0 to 9 and should be assigned in the
	/// Inspector; an unassigned one is null when its branch runs.
	/// </summary>
	public Sprite star0;
	public Sprite star1;
	public Sprite star2;
	public Sprite star3;
	public Sprite star4;
	public Sprite star5;
	public Sprite star6;
	public Sprite star7;
	public Sprite star8;
	public Sprite star9;

	void Start () {
	
	}

	void Update () {
        // Example: currentMission 48 with missionDisplay 2 gives 47 + 80 = 127, which passes, and
        // the 47 branch shows star7; with missionDisplay 1 it gives 87, and the Image is hidden.
        if (GameBoard.currentMission-1 + GameBoard.missionDisplay * 40 <= 99)
        {
            GetComponent<Image>().enabled = false;
        }
        else if (GameBoard.currentMission - 1 == 40 || GameBoard.currentMission - 1 == 50 || GameBoard.currentMission - 1 == 60 || GameBoard.currentMission - 1 == 70 || GameBoard.currentMission - 1 == 80)
        {
            // Because of the minus 1, this covers currentMission 41 to 90. currentMission 90
            // becomes 89 and shows star9, while 40 becomes 39, matches no branch when the sum
            // passes, and leaves the Image as an earlier frame set it.
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star0;
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);

        }
        else if (GameBoard.currentMission - 1 == 41 || GameBoard.currentMission - 1 == 51 || GameBoard.currentMission - 1 == 61 || GameBoard.currentMission - 1 == 71 || GameBoard.currentMission - 1 == 81)
        {
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star1;
            // Digit 1 alone uses a 24-unit width; the height is 48 in all ten branches.
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(24, 48);

        }
        else if (GameBoard.currentMission - 1 == 42 || GameBoard.currentMission - 1 == 52 || GameBoard.currentMission - 1 == 62 || GameBoard.currentMission - 1 == 72 || GameBoard.currentMission - 1 == 82)
        {
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star2;
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);

        }
        else if (GameBoard.currentMission - 1== 43 || GameBoard.currentMission - 1 == 53 || GameBoard.currentMission - 1 == 63 || GameBoard.currentMission - 1 == 73 || GameBoard.currentMission - 1 == 83)
        {
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star3;
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);

        }
        else if (GameBoard.currentMission - 1 == 44 || GameBoard.currentMission - 1 == 54 || GameBoard.currentMission - 1 == 64 || GameBoard.currentMission - 1 == 74 || GameBoard.currentMission - 1 == 84)
        {
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star4;
            // Digits 4 and 5 are 44 units wide; the remaining digits use 43.
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);

        }
        else if (GameBoard.currentMission - 1 == 45 || GameBoard.currentMission - 1 == 55 || GameBoard.currentMission - 1 == 65 || GameBoard.currentMission - 1 == 75 || GameBoard.currentMission - 1 == 85)
        {
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star5;
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);

        }
        else if (GameBoard.currentMission - 1 == 46 || GameBoard.currentMission - 1 == 56 || GameBoard.currentMission - 1 == 66 || GameBoard.currentMission - 1 == 76 || GameBoard.currentMission - 1 == 86)
        {
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star6;
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);

        }
        else if (GameBoard.currentMission - 1 == 47 || GameBoard.currentMission - 1 == 57 || GameBoard.currentMission - 1 == 67 || GameBoard.currentMission - 1 == 77 || GameBoard.currentMission - 1 == 87)
        {
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star7;
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);

        }
        else if (GameBoard.currentMission - 1 == 48 || GameBoard.currentMission - 1 == 58 || GameBoard.currentMission - 1 == 68 || GameBoard.currentMission - 1 == 78 || GameBoard.currentMission - 1 == 88)
        {
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star8;
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);

        }
        else if (GameBoard.currentMission - 1 == 49 || GameBoard.currentMission - 1 == 59 || GameBoard.currentMission - 1 == 69 || GameBoard.currentMission - 1 == 79 || GameBoard.currentMission - 1 == 89)
        {
            // The sum test and every branch use the same lowered value, so this display stays one
            // mission behind ThirdNumberSprite's.
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star9;
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
	}

}
