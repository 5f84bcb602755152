/*
 * Each frame, shows or hides a UI Image that displays one digit sprite for the current mission,
 * driven only by the static GameBoard.currentMission and GameBoard.missionDisplay values. The
 * first test hides the Image when currentMission plus missionDisplay times 40 is 99 or less.
 * Otherwise the last digit of currentMission, for missions 40 through 89, picks one of ten sprite
 * fields and a matching RectTransform size. Nothing is cached, so the Image and RectTransform are
 * looked up on every frame.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class ThirdNumberSprite : MonoBehaviour {
	/// <summary>
	/// star0 to star9 hold the sprites for last digits 0 to 9 and are expected to be assigned in
	/// the Inspector; a missing one leaves the chosen sprite null.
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
        // Example: currentMission 47 with missionDisplay 1 gives 87, so the Image is hidden; with
        // missionDisplay 2 it gives 127, which passes, and the 47 branch shows star7 at 43 by 48.
        if (GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 99)
        {
            GetComponent<Image>().enabled = false;
        }
        else if (GameBoard.currentMission == 40 || GameBoard.currentMission == 50 || GameBoard.currentMission == 60 || GameBoard.currentMission == 70 || GameBoard.currentMission == 80)
        {
            // The digit choice uses currentMission alone, not the sum; if the sum is above 99 but
            // currentMission is outside 40 to 89, no branch matches and the Image keeps the state
            // and sprite left by an earlier frame.
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star0;
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);

        }
        else if (GameBoard.currentMission == 41 || GameBoard.currentMission == 51 || GameBoard.currentMission == 61 || GameBoard.currentMission == 71 || GameBoard.currentMission == 81)
        {
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star1;
            // Digit 1 is the only case with a 24-unit width; the height is 48 in every branch.
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(24, 48);

        }
        else if (GameBoard.currentMission == 42 || GameBoard.currentMission == 52 || GameBoard.currentMission == 62 || GameBoard.currentMission == 72 || GameBoard.currentMission == 82)
        {
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star2;
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);

        }
        else if (GameBoard.currentMission == 43 || GameBoard.currentMission == 53 || GameBoard.currentMission == 63 || GameBoard.currentMission == 73 || GameBoard.currentMission == 83)
        {
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star3;
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);

        }
        else if (GameBoard.currentMission == 44 || GameBoard.currentMission == 54 || GameBoard.currentMission == 64 || GameBoard.currentMission == 74 || GameBoard.currentMission == 84)
        {
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star4;
            // Digits 4 and 5 use a 44-unit width; every other digit except 1 uses 43.
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);

        }
        else if (GameBoard.currentMission == 45 || GameBoard.currentMission == 55 || GameBoard.currentMission == 65 || GameBoard.currentMission == 75 || GameBoard.currentMission == 85)
        {
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star5;
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);

        }
        else if (GameBoard.currentMission == 46 || GameBoard.currentMission == 56 || GameBoard.currentMission == 66 || GameBoard.currentMission == 76 || GameBoard.currentMission == 86)
        {
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star6;
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);

        }
        else if (GameBoard.currentMission == 47 || GameBoard.currentMission == 57 || GameBoard.currentMission == 67 || GameBoard.currentMission == 77 || GameBoard.currentMission == 87)
        {
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star7;
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);

        }
        else if (GameBoard.currentMission == 48 || GameBoard.currentMission == 58 || GameBoard.currentMission == 68 || GameBoard.currentMission == 78 || GameBoard.currentMission == 88)
        {
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star8;
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);

        }
        else if (GameBoard.currentMission == 49 || GameBoard.currentMission == 59 || GameBoard.currentMission == 69 || GameBoard.currentMission == 79 || GameBoard.currentMission == 89)
        {
            GetComponent<Image>().enabled = true;
            GetComponent<Image>().sprite = star9;
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
	}

}
