/*
 * Each frame, this UI element shows one digit of a number formed from the static
 * GameBoard.currentMission and GameBoard.missionDisplay, with n = currentMission-1 and t = n +
 * missionDisplay*40. Update first sets the element's anchored x position from those values, then
 * picks one of ten digit sprites and sets the image width to suit it. For two-digit values the
 * units digit is shown, and for totals from 100 to 599 the tens digit is shown, so it is always
 * the second digit from the left. Nothing is cached, so whatever code changes the two static
 * fields drives this display on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class SecondNumberSprite2 : MonoBehaviour {
	/// <summary>
	/// Digit sprites, one per decimal digit: star0 is drawn for a 0, star1 for a 1, and so on up to
	/// star9. Each branch in Update assigns one of them by name, so each must be set on the
	/// component for its digit to appear.
	/// </summary>
	public Sprite star0;
	/// <summary>
	/// star1 is the only digit drawn 24 wide, where most digits use 43. Every branch that shows it
	/// repeats that width.
	/// </summary>
	public Sprite star1;
	public Sprite star2;
	public Sprite star3;
	/// <summary>
	/// star4 and star5 are both drawn 44 wide, one more than the 43 used for the other wide digits.
	/// </summary>
	public Sprite star4;
	public Sprite star5;
	public Sprite star6;
	public Sprite star7;
	public Sprite star8;
	public Sprite star9;
	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
		// Horizontal placement comes first. x is 35 when n is 10 to 19, else 40 when t reaches
		// 100, else 45. The 10–19 test reads n alone, so it wins even when missionDisplay is
		// nonzero. Example: currentMission 16 gives n 15 and x 35. currentMission 21 with
		// missionDisplay 2 gives t = 20 + 80 = 100, so x is 40.
		if (GameBoard.currentMission-1>=10&&GameBoard.currentMission-1<=19){
			var xPos = 35;
			// anchoredPosition returns a Vector2 struct copy, so x is changed on the local and
			// then written back. Changing pos.x without the assignment below would not move the
			// element. The y value is carried over unchanged.
			var pos = GetComponent<RectTransform>().anchoredPosition;
			pos.x = xPos;
			GetComponent<RectTransform>().anchoredPosition = pos;
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=100){
			// Reached when n is outside 10–19 and the total t is 100 or more. The same
			// copy-modify-write pattern sets x to 40.
			var xPos1 = 40;
			var pos1 = GetComponent<RectTransform>().anchoredPosition;
			pos1.x = xPos1;
			GetComponent<RectTransform>().anchoredPosition = pos1;
		}else{
			// All other cases land here, including n of 9 or less whose image is hidden below, and
			// two-digit values from 20 upward.
			var xPos2 = 45;
			var pos2 = GetComponent<RectTransform>().anchoredPosition;
			pos2.x = xPos2;
			GetComponent<RectTransform>().anchoredPosition = pos2;
		}

		// Sprite choice. When n is 9 or less the image is hidden, whatever missionDisplay holds,
		// because no later test is reached in that case.
		if(GameBoard.currentMission-1<=9){
			// Only enabled is cleared, so the sprite and size set on an earlier frame stay on the
			// component. Each later branch sets enabled back to true.
			GetComponent<Image>().enabled = false;
		}else if(GameBoard.currentMission-1==10||GameBoard.currentMission-1==20||GameBoard.currentMission-1==30||GameBoard.currentMission-1+GameBoard.missionDisplay*40==40||GameBoard.currentMission-1+GameBoard.missionDisplay*40==50||GameBoard.currentMission-1+GameBoard.missionDisplay*40==60||GameBoard.currentMission-1+GameBoard.missionDisplay*40==70||GameBoard.currentMission-1+GameBoard.missionDisplay*40==80||GameBoard.currentMission-1+GameBoard.missionDisplay*40==90){
				GetComponent<Image>().enabled = true;
				GetComponent<Image>().sprite = star0;
				// sizeDelta sets width and height directly. Every digit is 48 tall, and only the
				// width changes with the sprite.
				GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1==11||GameBoard.currentMission-1==21||GameBoard.currentMission-1==31||GameBoard.currentMission-1+GameBoard.missionDisplay*40==41||GameBoard.currentMission-1+GameBoard.missionDisplay*40==51||GameBoard.currentMission-1+GameBoard.missionDisplay*40==61||GameBoard.currentMission-1+GameBoard.missionDisplay*40==71||GameBoard.currentMission-1+GameBoard.missionDisplay*40==81||GameBoard.currentMission-1+GameBoard.missionDisplay*40==91){
				// Units digit 1: n of 11, 21 or 31, or t of 41 to 91 in steps of ten. Example:
				// currentMission 12 gives n 11, so star1 at width 24, with x already set to 35
				// above.
				GetComponent<Image>().enabled = true;
				GetComponent<Image>().sprite = star1;
				GetComponent<RectTransform>().sizeDelta = new Vector2(24,48);
		}else if(GameBoard.currentMission-1==12||GameBoard.currentMission-1==22||GameBoard.currentMission-1==32||GameBoard.currentMission-1+GameBoard.missionDisplay*40==42||GameBoard.currentMission-1+GameBoard.missionDisplay*40==52||GameBoard.currentMission-1+GameBoard.missionDisplay*40==62||GameBoard.currentMission-1+GameBoard.missionDisplay*40==72||GameBoard.currentMission-1+GameBoard.missionDisplay*40==82||GameBoard.currentMission-1+GameBoard.missionDisplay*40==92){
				// Units digit 2, matching n of 12, 22 or 32, or t of 42 through 92.
				GetComponent<Image>().enabled = true;
				GetComponent<Image>().sprite = star2;
				GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1==13||GameBoard.currentMission-1==23||GameBoard.currentMission-1==33||GameBoard.currentMission-1+GameBoard.missionDisplay*40==43||GameBoard.currentMission-1+GameBoard.missionDisplay*40==53||GameBoard.currentMission-1+GameBoard.missionDisplay*40==63||GameBoard.currentMission-1+GameBoard.missionDisplay*40==73||GameBoard.currentMission-1+GameBoard.missionDisplay*40==83||GameBoard.currentMission-1+GameBoard.missionDisplay*40==93){
				// Units digit 3, matching n of 13, 23 or 33, or t of 43 through 93.
				GetComponent<Image>().enabled = true;
				GetComponent<Image>().sprite = star3;
				GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1==14||GameBoard.currentMission-1==24||GameBoard.currentMission-1==34||GameBoard.currentMission-1+GameBoard.missionDisplay*40==44||GameBoard.currentMission-1+GameBoard.missionDisplay*40==54||GameBoard.currentMission-1+GameBoard.missionDisplay*40==64||GameBoard.currentMission-1+GameBoard.missionDisplay*40==74||GameBoard.currentMission-1+GameBoard.missionDisplay*40==84||GameBoard.currentMission-1+GameBoard.missionDisplay*40==94){
				// Units digit 4. Example: currentMission 55 with missionDisplay 0 gives n 54 and t
				// 54, so star4 at 44 wide.
				GetComponent<Image>().enabled = true;
				GetComponent<Image>().sprite = star4;
				GetComponent<RectTransform>().sizeDelta = new Vector2(44,48);
		}else if(GameBoard.currentMission-1==15||GameBoard.currentMission-1==25||GameBoard.currentMission-1==35||GameBoard.currentMission-1+GameBoard.missionDisplay*40==45||GameBoard.currentMission-1+GameBoard.missionDisplay*40==55||GameBoard.currentMission-1+GameBoard.missionDisplay*40==65||GameBoard.currentMission-1+GameBoard.missionDisplay*40==75||GameBoard.currentMission-1+GameBoard.missionDisplay*40==85||GameBoard.currentMission-1+GameBoard.missionDisplay*40==95){
				GetComponent<Image>().enabled = true;
				// Units digit 5 also uses the 44 width, like digit 4.
				GetComponent<Image>().sprite = star5;
				GetComponent<RectTransform>().sizeDelta = new Vector2(44,48);
		}else if(GameBoard.currentMission-1==16||GameBoard.currentMission-1==26||GameBoard.currentMission-1==36||GameBoard.currentMission-1+GameBoard.missionDisplay*40==46||GameBoard.currentMission-1+GameBoard.missionDisplay*40==56||GameBoard.currentMission-1+GameBoard.missionDisplay*40==66||GameBoard.currentMission-1+GameBoard.missionDisplay*40==76||GameBoard.currentMission-1+GameBoard.missionDisplay*40==86||GameBoard.currentMission-1+GameBoard.missionDisplay*40==96){
				// Units digit 6, matching n of 16, 26 or 36, or t of 46 through 96.
				GetComponent<Image>().enabled = true;
				GetComponent<Image>().sprite = star6;
				GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1==17||GameBoard.currentMission-1==27||GameBoard.currentMission-1==37||GameBoard.currentMission-1+GameBoard.missionDisplay*40==47||GameBoard.currentMission-1+GameBoard.missionDisplay*40==57||GameBoard.currentMission-1+GameBoard.missionDisplay*40==67||GameBoard.currentMission-1+GameBoard.missionDisplay*40==77||GameBoard.currentMission-1+GameBoard.missionDisplay*40==87||GameBoard.currentMission-1+GameBoard.missionDisplay*40==97){
				// Units digit 7, matching n of 17, 27 or 37, or t of 47 through 97.
				GetComponent<Image>().enabled = true;
				GetComponent<Image>().sprite = star7;
				GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1==18||GameBoard.currentMission-1==28||GameBoard.currentMission-1==38||GameBoard.currentMission-1+GameBoard.missionDisplay*40==48||GameBoard.currentMission-1+GameBoard.missionDisplay*40==58||GameBoard.currentMission-1+GameBoard.missionDisplay*40==68||GameBoard.currentMission-1+GameBoard.missionDisplay*40==78||GameBoard.currentMission-1+GameBoard.missionDisplay*40==88||GameBoard.currentMission-1+GameBoard.missionDisplay*40==98){
				// Units digit 8, matching n of 18, 28 or 38, or t of 48 through 98.
				GetComponent<Image>().enabled = true;
				GetComponent<Image>().sprite = star8;
				GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1==19||GameBoard.currentMission-1==29||GameBoard.currentMission-1==39||GameBoard.currentMission-1+GameBoard.missionDisplay*40==49||GameBoard.currentMission-1+GameBoard.missionDisplay*40==59||GameBoard.currentMission-1+GameBoard.missionDisplay*40==69||GameBoard.currentMission-1+GameBoard.missionDisplay*40==79||GameBoard.currentMission-1+GameBoard.missionDisplay*40==89||GameBoard.currentMission-1+GameBoard.missionDisplay*40==99){
				// Last two-digit branch. Example: currentMission 60 with missionDisplay 0 gives n
				// 59, which fails the n tests but matches t 59, so star9 is shown.
				GetComponent<Image>().enabled = true;
				GetComponent<Image>().sprite = star9;
				GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);




		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=100&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=109){
			// Three-digit totals start here. From 100 to 599, each range of ten picks the tens
			// digit, which is the second digit of t. These ranges are reached only when n is 40 or
			// more and t is not 40–99, because smaller values matched earlier. Example:
			// currentMission 46 with missionDisplay 2 gives n 45 and t 125, which falls in 120–129
			// and shows star2.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star0;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=110&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=119){
			GetComponent<Image>().enabled = true;
			// Tens digit 1 in the 100s uses the narrow 24 width, the same as the two-digit star1
			// branch.
			GetComponent<Image>().sprite = star1;
			GetComponent<RectTransform>().sizeDelta = new Vector2(24,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=120&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=129){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star2;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=130&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=139){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star3;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=140&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=149){
			GetComponent<Image>().enabled = true;
			// Tens digit 4 in the 100s, so t of 140 to 149, uses the wider 44 size.
			GetComponent<Image>().sprite = star4;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=150&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=159){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star5;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=160&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=169){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star6;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=170&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=179){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star7;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=180&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=189){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star8;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=190&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=199){
			GetComponent<Image>().enabled = true;
			// Top of the 100s: t from 190 to 199 shows star9.
			GetComponent<Image>().sprite = star9;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);



			
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=200&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=209){
			// The 200s repeat the same mapping: the tens digit of t picks star0 through star9.
			// Widths follow the same pattern: 24 for star1, 44 for star4 and star5, 43 otherwise.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star0;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=210&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=219){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star1;
			GetComponent<RectTransform>().sizeDelta = new Vector2(24,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=220&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=229){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star2;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=230&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=239){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star3;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=240&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=249){
			GetComponent<Image>().enabled = true;
			// Example: currentMission 48 with missionDisplay 5 gives n 47 and t 47 + 200 = 247,
			// which lands in this range and shows star4.
			GetComponent<Image>().sprite = star4;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=250&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=259){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star5;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=260&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=269){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star6;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=270&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=279){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star7;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=280&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=289){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star8;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=290&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=299){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star9;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);


			
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=300&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=309){
			GetComponent<Image>().enabled = true;
			// The 300s use the same tens-digit mapping as the 100s and 200s.
			GetComponent<Image>().sprite = star0;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=310&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=319){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star1;
			GetComponent<RectTransform>().sizeDelta = new Vector2(24,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=320&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=329){
			GetComponent<Image>().enabled = true;
			// Example: currentMission 41 with missionDisplay 7 gives n 40 and t 40 + 280 = 320, so
			// star2 is shown at 43 wide.
			GetComponent<Image>().sprite = star2;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=330&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=339){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star3;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=340&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=349){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star4;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=350&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=359){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star5;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=360&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=369){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star6;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=370&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=379){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star7;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=380&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=389){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star8;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=390&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=399){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star9;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=400&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=409){
			GetComponent<Image>().enabled = true;
			// The 400s repeat the tens-digit mapping, starting with star0 for 400–409.
			GetComponent<Image>().sprite = star0;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=410&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=419){
			GetComponent<Image>().enabled = true;
			// Digit 1 in the 400s keeps the 24 width, so t from 410 to 419 draws the narrow
			// sprite.
			GetComponent<Image>().sprite = star1;
			GetComponent<RectTransform>().sizeDelta = new Vector2(24,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=420&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=429){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star2;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=430&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=439){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star3;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=440&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=449){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star4;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=450&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=459){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star5;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=460&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=469){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star6;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=470&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=479){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star7;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=480&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=489){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star8;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=490&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=499){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star9;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
	

		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=500&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=509){
			GetComponent<Image>().enabled = true;
			// The 500s are the last hundred with ranges. t from 500 to 509 shows star0.
			GetComponent<Image>().sprite = star0;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=510&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=519){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star1;
			GetComponent<RectTransform>().sizeDelta = new Vector2(24,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=520&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=529){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star2;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=530&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=539){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star3;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=540&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=549){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star4;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=550&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=559){
			GetComponent<Image>().enabled = true;
			// t from 550 to 559 shows star5 at the 44 width.
			GetComponent<Image>().sprite = star5;
			GetComponent<RectTransform>().sizeDelta = new Vector2(44,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=560&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=569){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star6;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=570&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=579){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star7;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=580&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=589){
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star8;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}else if(GameBoard.currentMission-1+GameBoard.missionDisplay*40>=590&&GameBoard.currentMission-1+GameBoard.missionDisplay*40<=599){
			// Final range, 590 to 599. When t is 600 or more, no branch here runs. The image then
			// keeps whatever enabled state, sprite and size an earlier frame left, while x is
			// still set to 40 above.
			GetComponent<Image>().enabled = true;
			GetComponent<Image>().sprite = star9;
			GetComponent<RectTransform>().sizeDelta = new Vector2(43,48);
		}



	}

	public virtual void Main () {
	}
}
