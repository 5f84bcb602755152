/*
 * Draws the red cop's health bar from GameBoard every frame. The HP to max HP ratio falls into one
 * of seven bands, and each band sets a width, a left shift that keeps the bar anchored at its left
 * end, and a color that goes from green to yellow below 0.55 and to red below 0.4. Damage and heal
 * flags start white or green flashes, and while a flash is running the band colors are held back.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RedCopHPBar : MonoBehaviour
{
    public SpriteRenderer hpRend;
    public Color colorA = new Color (1.0f, 0.0f, 0.0f, 1.0f);
    public Color colorB = new Color (1.0f, 1.0f, 1.0f, 1.0f);
    public Color colorC = new Color (0.0f, 1.0f, 0.0f, 1.0f);
    public Color colorD = new Color (1.0f, 1.0f, 0.0f, 1.0f);
    /// <summary>
    /// Set while the white hit flash is running; it keeps the bands from overwriting that color.
    /// </summary>
    public bool hpBlink = false;
    /// <summary>
    /// Set while the green flash is running; it holds back the band colors just as hpBlink does.
    /// </summary>
    public bool hpBlink2 = false;

    public virtual void Start ()
    {
        hpRend	=	GetComponent<SpriteRenderer>();
        hpRend.color = colorC;
    }

    public virtual void Update ()
    {
        if(GameBoard.redCopGreen && hpBlink2 == false)
        {
            StartCoroutine(hpGreen());
            hpBlink2 = true;
        }

        if(GameBoard.redCopDamaged && hpBlink == false)
        {
            StartCoroutine(hpWhite());
            hpBlink = true;
        }

        // Only an exact ratio of 1 gets the widest bar; a ratio above 1 falls in no band and the
        // last scale stays.
        if(GameBoard.redCopHP/GameBoard.redCopMaxHP == 1f)
        {
            transform.localScale = new Vector2(0.98f, 0.7f);
            transform.localPosition = new Vector2 (0f, 0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorC;
        }
        if(GameBoard.redCopHP/GameBoard.redCopMaxHP >= 0.85f && GameBoard.redCopHP/GameBoard.redCopMaxHP < 1f)
        {
            transform.localScale = new Vector2(0.85f, 0.7f);
            transform.localPosition = new Vector2(-0.05f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorC;
        }
        if(GameBoard.redCopHP/GameBoard.redCopMaxHP >= 0.7f && GameBoard.redCopHP/GameBoard.redCopMaxHP < 0.85f)
        {
            transform.localScale = new Vector2(0.7f, 0.7f);
            transform.localPosition = new Vector2(-0.1f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorC;
        }
        if(GameBoard.redCopHP/GameBoard.redCopMaxHP >= 0.55f && GameBoard.redCopHP/GameBoard.redCopMaxHP < 0.7f)
        {
            transform.localScale = new Vector2(0.6f, 0.7f);
            transform.localPosition = new Vector2(-0.12f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorC;
        }
        // Example: a ratio of 0.5 lands here, so the bar is 0.45 wide at x -0.17 and turns yellow
        // if no flash is running.
        if(GameBoard.redCopHP/GameBoard.redCopMaxHP >= 0.4f && GameBoard.redCopHP/GameBoard.redCopMaxHP < 0.55f)
        {
            transform.localScale = new Vector2(0.45f, 0.7f);
            transform.localPosition = new Vector2(-0.17f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorD;
        }
        if(GameBoard.redCopHP/GameBoard.redCopMaxHP >= 0.25f && GameBoard.redCopHP/GameBoard.redCopMaxHP < 0.4f)
        {
            transform.localScale = new Vector2(0.25f, 0.7f);
            transform.localPosition = new Vector2(-0.25f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorA;
        }
        if(GameBoard.redCopHP/GameBoard.redCopMaxHP >= 0.00001f && GameBoard.redCopHP/GameBoard.redCopMaxHP < 0.25f)
        {
            transform.localScale = new Vector2(0.1f, 0.7f);
            transform.localPosition = new Vector2(-0.31f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorA;
        }
        // A ratio of 0 is below every band's lower bound, so this step is what hides the bar at
        // zero HP.
        if(GameBoard.redCopHP == 0)
            transform.localScale = new Vector2 (0f, 1f);
    }

    public virtual IEnumerator hpWhite()
    {
        hpRend.color = colorB;
        yield return new WaitForSeconds(0.15f);
        hpBlink = false;
        // Resetting the GameBoard flag lets a later hit flash again; the next frame puts the band
        // color back.
        GameBoard.redCopDamaged = false;
    }

    public virtual IEnumerator hpGreen()
    {
        hpRend.color = colorC;
        yield return new WaitForSeconds(1.0f);
        // GameBoard.redCopGreen is not cleared here, so while it stays set a new green flash
        // starts after each one ends.
        hpBlink2 = false;
    }
}
