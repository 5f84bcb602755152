/*
 * Draws the purple cop's health bar from GameBoard each frame. The ratio of HP to max HP picks one
 * of seven bands, each giving a fixed width and a leftward x offset so the bar shrinks toward its
 * left end, plus a green, yellow or red color. Damage and heal flags start short color flashes;
 * the two blink fields mark a flash in progress, and while either is set the bands leave the color
 * alone.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PurpleCopHPBar : MonoBehaviour
{
    public SpriteRenderer hpRend;
    public Color colorA = new Color (1.0f, 0.0f, 0.0f, 1.0f);
    public Color colorB = new Color (1.0f, 1.0f, 1.0f, 1.0f);
    public Color colorC = new Color (0.0f, 1.0f, 0.0f, 1.0f);
    public Color colorD = new Color (1.0f, 1.0f, 0.0f, 1.0f);
    /// <summary>
    /// True while the white damage flash runs; it blocks a restart of that flash and stops the
    /// bands from setting the color.
    /// </summary>
    public bool hpBlink = false;
    /// <summary>
    /// True while the green flash runs, with the same effect on the band colors as hpBlink.
    /// </summary>
    public bool hpBlink2 = false;

    public virtual void Start ()
    {
        hpRend	=	GetComponent<SpriteRenderer>();
        hpRend.color = colorC;
    }

    public virtual void Update ()
    {
        if(GameBoard.purpleCopGreen && hpBlink2 == false)
        {
            StartCoroutine(hpGreen());
            hpBlink2 = true;
        }

        if(GameBoard.purpleCopDamaged && hpBlink == false)
        {
            StartCoroutine(hpWhite());
            hpBlink = true;
        }

        // A ratio of exactly 1 gives the near-full width; a ratio above 1 matches no band, so the
        // bar keeps its last scale.
        if(GameBoard.purpleCopHP/GameBoard.purpleCopMaxHP == 1f)
        {
            transform.localScale = new Vector2(0.98f, 0.7f);
            transform.localPosition = new Vector2(0f, 0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorC;
        }
        if(GameBoard.purpleCopHP/GameBoard.purpleCopMaxHP >= 0.85f && GameBoard.purpleCopHP/GameBoard.purpleCopMaxHP < 1f)
        {
            transform.localScale = new Vector2(0.85f, 0.7f);
            transform.localPosition = new Vector2(-0.05f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorC;
        }
        if(GameBoard.purpleCopHP/GameBoard.purpleCopMaxHP >= 0.7f && GameBoard.purpleCopHP/GameBoard.purpleCopMaxHP < 0.85f)
        {
            transform.localScale = new Vector2(0.7f, 0.7f);
            transform.localPosition = new Vector2(-0.1f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorC;
        }
        // Example: a ratio of 0.6 lands in this band, giving width 0.6 at x -0.12 and, with no
        // flash running, green.
        if(GameBoard.purpleCopHP/GameBoard.purpleCopMaxHP >= 0.55f && GameBoard.purpleCopHP/GameBoard.purpleCopMaxHP < 0.7f)
        {
            transform.localScale = new Vector2(0.6f, 0.7f);
            transform.localPosition = new Vector2(-0.12f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorC;
        }
        if(GameBoard.purpleCopHP/GameBoard.purpleCopMaxHP >= 0.4f && GameBoard.purpleCopHP/GameBoard.purpleCopMaxHP < 0.55f)
        {
            transform.localScale = new Vector2(0.45f, 0.7f);
            transform.localPosition = new Vector2(-0.17f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorD;
        }
        if(GameBoard.purpleCopHP/GameBoard.purpleCopMaxHP >= 0.25f && GameBoard.purpleCopHP/GameBoard.purpleCopMaxHP < 0.4f)
        {
            transform.localScale = new Vector2(0.25f, 0.7f);
            transform.localPosition = new Vector2(-0.25f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorA;
        }
        if(GameBoard.purpleCopHP/GameBoard.purpleCopMaxHP >= 0.00001f && GameBoard.purpleCopHP/GameBoard.purpleCopMaxHP < 0.25f)
        {
            transform.localScale = new Vector2(0.1f, 0.7f);
            transform.localPosition = new Vector2(-0.31f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorA;
        }
        // Zero HP matches no band, because the lowest starts at 0.00001, so this step is what
        // collapses the bar's width.
        if(GameBoard.purpleCopHP == 0)
            transform.localScale = new Vector2(0f,1f);
    }

    public virtual IEnumerator hpWhite()
    {
        hpRend.color = colorB;
        yield return new WaitForSeconds(0.15f);
        hpBlink = false;
        // Clearing the GameBoard flag here lets the next hit start a new flash; the band color
        // comes back on the next frame.
        GameBoard.purpleCopDamaged = false;
    }

    public virtual IEnumerator hpGreen()
    {
        hpRend.color = colorC;
        yield return new WaitForSeconds(1.0f);
        // GameBoard.purpleCopGreen is left as it is, so while it stays set, Update starts another
        // flash after each one ends.
        hpBlink2 = false;
    }
}
