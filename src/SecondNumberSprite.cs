/*
 * Shows one digit of a mission number on a UI Image and updates it every frame from the static
 * GameBoard.currentMission and GameBoard.missionDisplay. Most tests use the combined value
 * currentMission + missionDisplay * 40. Each frame first sets the element's horizontal anchored
 * position from that value. It then either hides the Image, when currentMission is 9 or less, or
 * swaps in one of ten digit sprites and resizes it. Below 100 the sprite matches the ones digit,
 * and from 100 to 599 it matches the tens digit, but the direct tests on currentMission values 10
 * to 40 come before the ranges and win.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Works on the Image and RectTransform of its own GameObject and looks both up with GetComponent
/// on every use, so neither reference is stored; if either component is absent, the first property
/// access on it throws.
/// </summary>
[System.Serializable] 
public class SecondNumberSprite : MonoBehaviour 
{ 
	/// <summary>
	/// The ten digit sprites, star0 for digit 0 through star9 for digit 9; as public MonoBehaviour
	/// fields they are set in the Inspector, and one left unset is assigned to the Image as null
	/// when its digit comes up.
	/// </summary>
	public Sprite star0;
	/// <summary>
	/// The only digit drawn at the narrow width of 24 by 48, in both the two-digit and the
	/// three-digit branches.
	/// </summary>
	public Sprite star1;
	public Sprite star2;
	public Sprite star3;
	/// <summary>
	/// This sprite and star5 are drawn 44 wide; every digit other than 1, 4 and 5 gets 43.
	/// </summary>
	public Sprite star4;
	public Sprite star5;
	public Sprite star6;
	public Sprite star7;
	public Sprite star8;
	public Sprite star9;
	
	
	
	/// <summary>
	/// Empty, so nothing is set before the first Update; until then the Image keeps whatever
	/// sprite, size and position the scene gave it.
	/// </summary>
	public virtual void Start () {
	}
	
	/// <summary>
	/// Runs once per frame in two passes: position first, then visibility, sprite and size. Each
	/// pass is an else-if chain tested top to bottom where the first match wins, so moving a branch
	/// changes which one decides overlapping values. Because every value is recomputed from the
	/// GameBoard statics, a change there shows on the next frame without any call into this
	/// component.
	/// </summary>
	public virtual void Update () {
		// The test uses currentMission alone and comes before the combined-value test. Example:
		// currentMission 14 with missionDisplay 3 gives a combined value of 134, but this branch
		// still sets x to 35.
		if (GameBoard.currentMission >= 10 && GameBoard.currentMission <= 19) {
			int x10 = 35;
			// anchoredPosition returns a Vector2 copy, so x is changed on a local copy and then
			// written back; assigning anchoredPosition.x directly does not compile. The y value is
			// kept as it was.
			Vector2 temp10 = GetComponent<RectTransform>().anchoredPosition;
			temp10.x = x10;
			GetComponent<RectTransform>().anchoredPosition = temp10;
		}
		else if(GameBoard.currentMission + (GameBoard.missionDisplay * 40) >= 100) {
			int xR1 = 40;
			Vector2 tempR1 = GetComponent<RectTransform>().anchoredPosition;
			tempR1.x = xR1;
			GetComponent<RectTransform>().anchoredPosition = tempR1;
		}
		else {
			// The fallback for every remaining case, including currentMission 9 or less whose
			// Image is hidden below. Example: currentMission 25 with missionDisplay 1 gives 65 and
			// lands here with x 45.
			int x0 = 45;
			Vector2 temp0 = GetComponent<RectTransform>().anchoredPosition;
			temp0.x = x0;
			GetComponent<RectTransform>().anchoredPosition = temp0;
		}
		
		// Hidden for currentMission of 9 or less whatever missionDisplay is; only enabled is
		// changed, so the sprite and size stay as the last shown digit left them.
		if (GameBoard.currentMission <= 9) {
			GetComponent<Image>().enabled = false;
		}
		else if((GameBoard.currentMission == 10) || (GameBoard.currentMission == 20) || (GameBoard.currentMission == 30) || (GameBoard.currentMission == 40) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 50) || 
		((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 60) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 70) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 80) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 90)) {
			// Ones digit 0 for two-digit values: currentMission 10, 20, 30 or 40 is tested
			// directly, and 50 to 90 only through the combined value. Every shown branch sets
			// enabled to true because the hidden branch may have turned the Image off on an
			// earlier frame.
			GetComponent<Image>().enabled = true;
			// The same sprite is reused for the tens digit of 100 to 109 and of each later
			// hundred.
			GetComponent<Image>().sprite = star0;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission == 11) || (GameBoard.currentMission == 21) || (GameBoard.currentMission == 31) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 41) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 51) || 
		((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 61) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 71) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 81) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 91)) {
			// Ones digit 1 at width 24. sizeDelta is written on each branch because the previous
			// frame may have left another digit's width. Example: currentMission 31 matches
			// directly, while currentMission 51 with missionDisplay 1 gives 91 and matches only
			// through the combined test.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star1;
			GetComponent<RectTransform>().sizeDelta = new Vector2(24, 48);
		}
		else if((GameBoard.currentMission == 12) || (GameBoard.currentMission == 22) || (GameBoard.currentMission == 32) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 42) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 52) || 
		((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 62) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 72) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 82) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 92)) {
			// Ones digit 2, drawn at the common 43 by 48 size.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star2;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission == 13) || (GameBoard.currentMission == 23) || (GameBoard.currentMission == 33) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 43) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 53) || 
		((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 63) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 73) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 83) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 93)) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star3;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission == 14) || (GameBoard.currentMission == 24) || (GameBoard.currentMission == 34) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 44) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 54) || 
		((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 64) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 74) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 84) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 94)) {
			// Ones digit 4; this branch and the next are the two that use width 44.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star4;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
		}
		else if((GameBoard.currentMission == 15) || (GameBoard.currentMission == 25) || (GameBoard.currentMission == 35) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 45) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 55) || 
		((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 65) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 75) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 85) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 95)) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star5;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
		}
		else if((GameBoard.currentMission == 16) || (GameBoard.currentMission == 26) || (GameBoard.currentMission == 36) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 46) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 56) || 
		((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 66) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 76) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 86) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 96)) {
			// Ones digit 6. Example: currentMission 26 with missionDisplay 0 gives 26 and matches
			// here through the direct test on currentMission.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star6;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission == 17) || (GameBoard.currentMission == 27) || (GameBoard.currentMission == 37) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 47) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 57) || 
		((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 67) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 77) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 87) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 97)) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star7;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission == 18) || (GameBoard.currentMission == 28) || (GameBoard.currentMission == 38) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 48) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 58) || 
		((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 68) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 78) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 88) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 98)) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star8;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission == 19) || (GameBoard.currentMission == 29) || (GameBoard.currentMission == 39) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 49) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 59) || 
		((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 69) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 79) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 89) || ((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) == 99)) {
			// Last two-digit branch. With missionDisplay zero or more, the ten branches from 0 to
			// 9 cover every combined value from 10 to 99 once currentMission is at least 10, so
			// only values of 100 or more go on to the ranges below.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star9;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 100 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 109) {
			// Three-digit values are grouped in blocks of ten, and each block maps to its tens
			// digit: 100 to 109 shows 0, and 110 to 119 shows 1. Both bounds are inclusive, so
			// neighbouring blocks do not overlap.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star0;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 110 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 119) {
			// Width 24 again, matching the two-digit branch for the same glyph.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star1;
			GetComponent<RectTransform>().sizeDelta = new Vector2(24, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 120 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 129) {
			// Example: currentMission 41 with missionDisplay 2 gives 121; it fails every direct
			// test above and falls into this 120 to 129 block, which shows star2.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star2;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}	
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 130 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 139) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star3;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 140 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 149) {
			// Tens digit 4, width 44 as in the two-digit branch for the same digit.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star4;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 150 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 159) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star5;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 160 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 169) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star6;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 170 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 179) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star7;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 180 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 189) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star8;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 190 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 199) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star9;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 200 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 209) {
			// The tens digit starts again at 0 for each new hundred. The hundreds digit itself is
			// never read in this component, so 108 and 208 pick the same sprite.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star0;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 210 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 219) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star1;
			GetComponent<RectTransform>().sizeDelta = new Vector2(24, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 220 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 229) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star2;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 230 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 239) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star3;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 240 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 249) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star4;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 250 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 259) {
			// Example: currentMission 55 with missionDisplay 5 gives 255 and selects star5 at
			// width 44.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star5;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 260 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 269) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star6;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 270 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 279) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star7;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 280 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 289) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star8;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 290 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 299) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star9;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 300 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 309) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star0;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 310 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 319) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star1;
			GetComponent<RectTransform>().sizeDelta = new Vector2(24, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 320 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 329) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star2;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 330 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 339) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star3;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 340 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 349) {
			// Example: currentMission 60 with missionDisplay 7 gives 340, which falls into this
			// block and shows star4.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star4;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 350 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 359) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star5;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 360 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 369) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star6;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 370 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 379) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star7;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 380 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 389) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star8;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 390 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 399) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star9;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 400 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 409) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star0;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 410 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 419) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star1;
			GetComponent<RectTransform>().sizeDelta = new Vector2(24, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 420 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 429) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star2;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 430 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 439) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star3;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 440 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 449) {
			// Example: currentMission 41 with missionDisplay 10 gives 441, which falls into this
			// block and shows star4.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star4;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 450 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 459) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star5;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 460 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 469) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star6;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 470 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 479) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star7;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 480 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 489) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star8;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 490 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 499) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star9;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 500 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 509) {
			// The highest hundred handled; 500 to 599 follows the same ten-block pattern as every
			// hundred before it.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star0;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 510 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 519) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star1;
			GetComponent<RectTransform>().sizeDelta = new Vector2(24, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 520 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 529) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star2;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 530 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 539) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star3;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 540 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 549) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star4;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 550 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 559) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star5;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 560 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 569) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star6;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 570 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 579) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star7;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 580 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 589) {
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star8;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
		else if((GameBoard.currentMission + (GameBoard.missionDisplay * 40)) >= 590 && (GameBoard.currentMission + (GameBoard.missionDisplay * 40)) <= 599) {
			// Last branch of the chain. A combined value of 600 or more, or any other value that
			// matches no branch, leaves the enabled state, sprite and size exactly as an earlier
			// frame set them. The position pass above still runs for those values and sets x to
			// 40.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star9;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43, 48);
		}
	}
} 
