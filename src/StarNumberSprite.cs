/*
 * Every frame, shows the leading digit of a mission number as one of nine sprites and shifts and
 * resizes this UI element to fit the number's length. The number comes from GameBoard:
 * currentMission on its own for 1 to 9, and currentMission + missionDisplay * 40 for the two- and
 * three-digit ranges. The number of digits picks the x offset: about 0 for one digit, -20 to -24
 * for two and -45 for three. The first matching branch wins, and when none matches the sprite,
 * position and size keep their last values. Nothing is cached, so the GameBoard values can change
 * at any time and the display follows on the next frame.
 */
using UnityEngine;

[System.Serializable] public class StarNumberSprite : MonoBehaviour
{
    /// <summary>
    /// Each sprite stands for one leading digit: star1 is used for 1, 10–19 and 100–199, star2 for
    /// 2, 20–29 and 200–299, and so on up to star9. Unassigned fields leave the Image without a
    /// sprite for those numbers.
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

    public virtual void Start()
    {
    }

    /// <summary>
    /// Re-reads GameBoard and rewrites sprite, x position and width on every frame. A value that no
    /// branch covers changes nothing, for example currentMission 0 with missionDisplay 0 gives 0,
    /// so the display keeps whatever the previous match set.
    /// </summary>
    public virtual void Update()
    {
        // The single-digit checks come first and read currentMission alone, so a currentMission of
        // 1 to 9 selects one of them whatever missionDisplay holds. For example, currentMission 5
        // with missionDisplay 1 shows star5 at x 0, not the star4 that 45 would give.
        if (GameBoard.currentMission == 1)
        {
            // star1 is drawn 24 wide, narrower than the 43 or 44 used by the other digits, and
            // this width is repeated in each range that shows star1.
            GetComponent<UnityEngine.UI.Image>().sprite = star1;
            var xValue = 0;
            // anchoredPosition returns a Vector2 struct, so its x cannot be set in place. The
            // value is copied, x is changed and the copy is written back, which keeps the current
            // y.
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            // Height is 48 in every branch, so only the width changes between digits.
            GetComponent<RectTransform>().sizeDelta = new Vector2(24, 48);
        }
        else if (GameBoard.currentMission == 2)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star2;
            var xValue = 0;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission == 3)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star3;
            var xValue = 0;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission == 4)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star4;
            // Mission 4 is the only single digit moved off x 0, to -2, and its width is 44.
            var xValue = -2;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
        }
        else if (GameBoard.currentMission == 5)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star5;
            var xValue = 0;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            // star5 is 44 wide here and in the 50–59 range, but 43 in the 500–599 range.
            GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
        }
        else if (GameBoard.currentMission == 6)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star6;
            var xValue = 0;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission == 7)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star7;
            var xValue = 0;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission == 8)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star8;
            var xValue = 0;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission == 9)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star9;
            var xValue = 0;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 10 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 19)
        {
            // From here on the number is currentMission + missionDisplay * 40. For example,
            // currentMission 12 with missionDisplay 0 gives 12, which falls in 10–19 and shows
            // star1 at x -22. A currentMission of 0 with missionDisplay 1 gives 40 and reaches the
            // 40–49 branch.
            GetComponent<UnityEngine.UI.Image>().sprite = star1;
            // Two-digit numbers starting with 1 sit at -22, while most other two-digit leading
            // digits use -20 and those starting with 4 or 7 use -24.
            var xValue = -22;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(24, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 20 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 29)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star2;
            // Example: currentMission 25 with missionDisplay 0 gives 25, so star2 is shown at x
            // -20 with width 43.
            var xValue = -20;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 30 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 39)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star3;
            var xValue = -20;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 40 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 49)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star4;
            // The 40–49 range moves furthest left among the two-digit cases with the 70–79 range,
            // at -24, and keeps the 44 width that star4 has for a single digit.
            var xValue = -24;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 50 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 59)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star5;
            var xValue = -20;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 60 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 69)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star6;
            var xValue = -20;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 70 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 79)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star7;
            // The 70–79 range also uses -24, but star7 keeps the 43 width.
            var xValue = -24;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 80 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 89)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star8;
            var xValue = -20;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 90 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 99)
        {
            // Example: currentMission 12 with missionDisplay 2 gives 12 + 80 = 92, which lands
            // here and shows star9 at x -20, 43 by 48.
            GetComponent<UnityEngine.UI.Image>().sprite = star9;
            var xValue = -20;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 100 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 199)
        {
            // All three-digit ranges share x -45. Example: currentMission 15 with missionDisplay 3
            // gives 15 + 120 = 135, which shows star1 at -45 with width 24.
            GetComponent<UnityEngine.UI.Image>().sprite = star1;
            var xValue = -45;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(24, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 200 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 299)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star2;
            var xValue = -45;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 300 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 399)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star3;
            var xValue = -45;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 400 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 499)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star4;
            // In the three-digit range star4 is 43 wide, unlike the 44 it uses for 4 and for
            // 40–49.
            var xValue = -45;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 500 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 599)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star5;
            // star5 is 43 wide here, one less than in its single- and two-digit cases.
            var xValue = -45;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 600 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 699)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star6;
            var xValue = -45;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 700 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 799)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star7;
            // Each hundreds range from 100 to 999 chooses the sprite by its hundreds digit alone.
            // For example, 745 shows star7.
            var xValue = -45;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 800 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 899)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = star8;
            var xValue = -45;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
        else if (GameBoard.currentMission + GameBoard.missionDisplay * 40 >= 900 && GameBoard.currentMission + GameBoard.missionDisplay * 40 <= 999)
        {
            // This is the last branch. A sum of 1000 or more, or any result below 1 that the
            // single-digit checks do not catch, matches nothing and leaves the previous display in
            // place.
            GetComponent<UnityEngine.UI.Image>().sprite = star9;
            var xValue = -45;
            var pos = GetComponent<RectTransform>().anchoredPosition;
            pos.x = xValue;
            GetComponent<RectTransform>().anchoredPosition = pos;
            GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
        }
    }
}
