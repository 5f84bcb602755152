/*
 * Draws the robot's health bar from GameBoard each frame. The HP to max HP ratio picks one of
 * seven bands, each with a set width, a left shift that keeps the bar's left edge in place, and a
 * color running green, then yellow below 0.55, then red below 0.4. Hit and heal flags start white
 * or green flashes, and the two blink fields hold back the band colors while a flash runs.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RobotHPBar : MonoBehaviour
{
    public SpriteRenderer hpRend;
    public Color colorA = new Color (1.0f, 0.0f, 0.0f, 1.0f);
    public Color colorB = new Color (1.0f, 1.0f, 1.0f, 1.0f);
    public Color colorC = new Color (0.0f, 1.0f, 0.0f, 1.0f);
    public Color colorD = new Color (1.0f, 1.0f, 0.0f, 1.0f);
    /// <summary>
    /// True during the white hit flash, so the flash is not restarted and the band colors wait.
    /// </summary>
    public bool hpBlink = false;
    /// <summary>
    /// True during the green flash, holding back the band colors like hpBlink.
    /// </summary>
    public bool hpBlink2 = false;

    public virtual void Start ()
    {
        hpRend	=	GetComponent<SpriteRenderer>();
        hpRend.color = colorC;
    }

    public virtual void Update ()
    {
        if(GameBoard.robotGreen && hpBlink2 == false)
        {
            StartCoroutine(hpGreen());
            hpBlink2 = true;
        }

        if(GameBoard.robotDamaged && hpBlink == false)
        {
            StartCoroutine(hpWhite());
            hpBlink = true;
        }

        // Only a ratio of exactly 1 gives full width; anything above 1 falls in no band and keeps
        // the last scale.
        if(GameBoard.robotHP/GameBoard.robotMaxHP == 1f)
        {
            transform.localScale = new Vector2(0.98f, 0.7f);
            transform.localPosition = new Vector2 (0f, 0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorC;
        }
        if(GameBoard.robotHP/GameBoard.robotMaxHP >= 0.85f && GameBoard.robotHP/GameBoard.robotMaxHP < 1f)
        {
            transform.localScale = new Vector2(0.85f, 0.7f);
            transform.localPosition = new Vector2(-0.05f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorC;
        }
        if(GameBoard.robotHP/GameBoard.robotMaxHP >= 0.7f && GameBoard.robotHP/GameBoard.robotMaxHP < 0.85f)
        {
            transform.localScale = new Vector2(0.7f, 0.7f);
            transform.localPosition = new Vector2(-0.1f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorC;
        }
        if(GameBoard.robotHP/GameBoard.robotMaxHP >= 0.55f && GameBoard.robotHP/GameBoard.robotMaxHP < 0.7f)
        {
            transform.localScale = new Vector2(0.6f, 0.7f);
            transform.localPosition = new Vector2(-0.12f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorC;
        }
        if(GameBoard.robotHP/GameBoard.robotMaxHP >= 0.4f && GameBoard.robotHP/GameBoard.robotMaxHP < 0.55f)
        {
            transform.localScale = new Vector2(0.45f, 0.7f);
            transform.localPosition = new Vector2(-0.17f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorD;
        }
        // Example: a ratio of 0.3 falls here, so the bar is 0.25 wide at x -0.25 and red when no
        // flash runs.
        if(GameBoard.robotHP/GameBoard.robotMaxHP >= 0.25f && GameBoard.robotHP/GameBoard.robotMaxHP < 0.4f)
        {
            transform.localScale = new Vector2(0.25f, 0.7f);
            transform.localPosition = new Vector2(-0.25f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorA;
        }
        if(GameBoard.robotHP/GameBoard.robotMaxHP >= 0.00001f && GameBoard.robotHP/GameBoard.robotMaxHP < 0.25f)
        {
            transform.localScale = new Vector2(0.1f, 0.7f);
            transform.localPosition = new Vector2(-0.31f, 0.0f);
            if(hpBlink == false && hpBlink2 == false)
            hpRend.color = colorA;
        }
        // Zero HP falls below the lowest band's 0.00001 bound, so only this step shrinks the bar
        // away.
        if(GameBoard.robotHP == 0)
            transform.localScale = new Vector2 (0f, 1f);
    }

    public virtual IEnumerator hpWhite()
    {
        hpRend.color = colorB;
        yield return new WaitForSeconds(0.15f);
        hpBlink = false;
        // Clearing the GameBoard flag lets the next hit flash; the band color returns on the
        // following frame.
        GameBoard.robotDamaged = false;
    }

    public virtual IEnumerator hpGreen()
    {
        hpRend.color = colorC;
        yield return new WaitForSeconds(1.0f);
        // GameBoard.robotGreen stays as it is, so while it is set another green flash starts after
        // each one ends.
        hpBlink2 = false;
    }
}
