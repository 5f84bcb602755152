/*
 * Each frame, sizes and colors a health bar from GameBoard.blackCopHP divided by blackCopMaxHP,
 * using seven ratio bands, each with its own scale and left shift. The fill is green from 0.55 up,
 * yellow from 0.4 and red below that. Two coroutines override the color: hpWhite flashes white for
 * 0.15 seconds when blackCopDamaged is set, and hpGreen shows green for one second when
 * blackCopGreen is set.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
[System.Serializable]
public class BlackCopHPBar  : MonoBehaviour
{
	public SpriteRenderer hpRend;
	public Color colorA = new Color(1, 0, 0, 1);
	public Color colorB = new Color(1, 1, 1, 1);
	public Color colorC = new Color(0, 1, 0, 1);
	public Color colorD = new Color(1, 1, 0, 1);
	public bool hpBlink;
	public bool hpBlink2;
public virtual void Start()
{
	hpRend = GetComponent<SpriteRenderer>();
	hpRend.color = colorC;
}

public virtual void Update()
{
    // hpBlink2 stays true for the coroutine's one second, so while blackCopGreen stays set the
    // green flash restarts at most once a second.
    if (GameBoard.blackCopGreen && hpBlink2 == false)
    {
    StartCoroutine(hpGreen());
    hpBlink2 = true;
    }
    // hpWhite clears blackCopDamaged when it ends, so one damage event gives one white flash.
    if (GameBoard.blackCopDamaged && hpBlink == false)
    {
    StartCoroutine(hpWhite());
    hpBlink = true;
    }
    // Only exactly full HP gives a ratio of 1.
    if (GameBoard.blackCopHP/GameBoard.blackCopMaxHP == 1)
    {
        transform.localScale = new Vector2(0.98f, 0.7f);
        transform.localPosition = new Vector2(0, 0);
        // Band colors are skipped while either flash runs, so the flash color holds until its
        // coroutine clears its flag.
        if (hpBlink == false && hpBlink2 == false)
        hpRend.color = colorC;
    }
    // Bands are half-open and ordered: a ratio of 0.6 falls in [0.55, 0.7) and gives scale 0.6,
    // shift -0.12 and green.
    if (GameBoard.blackCopHP/GameBoard.blackCopMaxHP >= 0.85f && GameBoard.blackCopHP/GameBoard.blackCopMaxHP < 1)
    {
        transform.localScale = new Vector2(0.85f, 0.7f);
        transform.localPosition = new Vector2(-0.05f, 0);
        if (hpBlink == false && hpBlink2 == false)
        hpRend.color = colorC;
    }
    if (GameBoard.blackCopHP/GameBoard.blackCopMaxHP >= 0.7f && GameBoard.blackCopHP/GameBoard.blackCopMaxHP < 0.85f)
    {
        transform.localScale = new Vector2(0.7f, 0.7f);
        transform.localPosition = new Vector2(-0.1f, 0);
        if (hpBlink == false && hpBlink2 == false)
        hpRend.color = colorC;
    }
    if (GameBoard.blackCopHP/GameBoard.blackCopMaxHP >= 0.55f && GameBoard.blackCopHP/GameBoard.blackCopMaxHP < 0.7f)
    {
        transform.localScale = new Vector2(0.6f, 0.7f);
        transform.localPosition = new Vector2(-0.12f, 0);
        if (hpBlink == false && hpBlink2 == false)
        hpRend.color = colorC;
    }
    if (GameBoard.blackCopHP/GameBoard.blackCopMaxHP >= 0.4f && GameBoard.blackCopHP/GameBoard.blackCopMaxHP < 0.55f)
    {
        transform.localScale = new Vector2(0.45f, 0.7f);
        transform.localPosition = new Vector2(-0.17f, 0);
        if (hpBlink == false && hpBlink2 == false)
        hpRend.color = colorD;
    }
    if (GameBoard.blackCopHP/GameBoard.blackCopMaxHP >= 0.25f && GameBoard.blackCopHP/GameBoard.blackCopMaxHP < 0.4f)
    {
        transform.localScale = new Vector2(0.25f, 0.7f);
        transform.localPosition = new Vector2(-0.25f, 0);
        if (hpBlink == false && hpBlink2 == false)
        hpRend.color = colorA;
    }
    // The 0.00001 lower bound leaves a ratio of zero to the HP == 0 check below.
    if (GameBoard.blackCopHP/GameBoard.blackCopMaxHP >= 0.00001f && GameBoard.blackCopHP/GameBoard.blackCopMaxHP < 0.25f)
    {
        transform.localScale = new Vector2(0.1f, 0.7f);
        transform.localPosition = new Vector2(-0.31f, 0);
        if (hpBlink == false && hpBlink2 == false)
        hpRend.color = colorA;
    }
    // This runs after the bands, so at zero HP the bar's width is 0 whatever any band set.
    if (GameBoard.blackCopHP == 0)
    transform.localScale = new Vector2(0, 1);
}
public virtual IEnumerator hpWhite ()
{
    hpRend.color = colorB;
    yield return new WaitForSeconds(0.15f);
    hpBlink = false;
    GameBoard.blackCopDamaged = false;
}
public virtual IEnumerator hpGreen()
{
    hpRend.color = colorC;
    yield return new WaitForSeconds(1);
    hpBlink2 = false;
}
}
