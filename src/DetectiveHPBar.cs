/*
 * Resizes and recolours the detective's health bar every frame from the ratio of shared current to
 * maximum HP. Each band has a fixed width and a matching left shift. The bar is green down to 55%,
 * yellow from 55% to 40%, and red below that. Two coroutines override the colour for a time:
 * hpWhite flashes white for 0.15 s when damage is flagged, and hpGreen holds green for 1 s. Band
 * colours are written only while neither blink flag is up.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class DetectiveHPBar : MonoBehaviour
{
	public SpriteRenderer hpRend;
    public Color colorA = new Color(1, 0, 0, 1);
    public Color colorB = new Color(1, 1, 1, 1);
    public Color colorC = new Color(0, 1, 0, 1);
    public Color colorD = new Color(1, 1, 0, 1);
    public bool hpBlink = false;
    public bool hpBlink2 = false;

    public virtual void Start () 
    {
        hpRend = GetComponent<SpriteRenderer>();
        hpRend.color = colorC;
    }

    public virtual void Update ()
    {
        if (GameBoard.detectiveGreen && !hpBlink2)
        {
            // StartCoroutine runs hpGreen up to its first yield at once, so green is painted
            // before the band checks below. hpBlink2 stops the coroutine from restarting every
            // frame while detectiveGreen stays set.
            StartCoroutine(hpGreen());

            hpBlink2 = true;
        }

        if (GameBoard.detectiveDamaged && !hpBlink)
        {
            // hpWhite clears detectiveDamaged after its 0.15 s wait, so one damage signal gives
            // one white flash and is then consumed here.
            StartCoroutine(hpWhite());

            hpBlink = true;
        }

        // 100% HP

        if (GameBoard.detectiveHP / GameBoard.detectiveMaxHP == 1.0)
        {
            transform.localScale = new Vector2(0.98f, 0.7f);
            transform.localPosition = new Vector2(0, 0);

            if (!hpBlink && !hpBlink2)
                hpRend.color = colorC;
        }

        // 99%-85% HP

        if (GameBoard.detectiveHP / GameBoard.detectiveMaxHP >= 0.85f && 
			GameBoard.detectiveHP / GameBoard.detectiveMaxHP < 1.0f)
		{
            transform.localScale = new Vector2(0.85f, 0.7f);
            transform.localPosition = new Vector2(-0.05f, 0);

            if (!hpBlink && !hpBlink2)
                hpRend.color = colorC;
		}

        // 85%-70% HP

        if (GameBoard.detectiveHP / GameBoard.detectiveMaxHP >= 0.7f && 
			GameBoard.detectiveHP / GameBoard.detectiveMaxHP < 0.85f)
		{
            transform.localScale = new Vector2(0.7f, 0.7f);
            transform.localPosition = new Vector2(-0.1f, 0);
            
            if (!hpBlink && !hpBlink2)
				hpRend.color = colorC;
        }

        // 70%-55% HP

		if (GameBoard.detectiveHP / GameBoard.detectiveMaxHP >= 0.55f && 
			GameBoard.detectiveHP / GameBoard.detectiveMaxHP < 0.7f)
		{
            transform.localScale = new Vector2(0.6f, 0.7f);
            transform.localPosition = new Vector2(-0.12f, 0);

			if (!hpBlink && !hpBlink2)
                hpRend.color = colorC;
        }

        // 55%-40% HP

        if (GameBoard.detectiveHP / GameBoard.detectiveMaxHP >= 0.4f && 
            GameBoard.detectiveHP / GameBoard.detectiveMaxHP < 0.55f)
        {
            transform.localScale = new Vector2(0.45f, 0.7f);
            transform.localPosition = new Vector2(-0.17f, 0);

            if (!hpBlink && !hpBlink2)
                hpRend.color = colorD;
        }

        // 40%-25% HP

		if (GameBoard.detectiveHP / GameBoard.detectiveMaxHP >= 0.25f && 
			GameBoard.detectiveHP / GameBoard.detectiveMaxHP < 0.4f)
		{
            transform.localScale = new Vector2(0.25f, 0.7f);
            transform.localPosition = new Vector2(-0.25f, 0);
            
            if (!hpBlink && !hpBlink2)
                hpRend.color = colorA;
        }

        // 25%-1% HP

		if (GameBoard.detectiveHP / GameBoard.detectiveMaxHP >= 0.00001f && 
			GameBoard.detectiveHP / GameBoard.detectiveMaxHP < 0.25f)
		{
            transform.localScale = new Vector2(0.1f, 0.7f);
            transform.localPosition = new Vector2(-0.31f, 0);

            if (!hpBlink && !hpBlink2)
                hpRend.color = colorA;
        }

        // At zero HP the x scale is set to 0, which hides the bar, and the y scale is set to 1.
        if (GameBoard.detectiveHP == 0)
            transform.localScale = new Vector2(0, 1);
	}

	public virtual IEnumerator hpWhite ()
	{
        hpRend.color = colorB;
		yield return new WaitForSeconds (0.15f);
		hpBlink = false;
		GameBoard.detectiveDamaged = false;
	}

	public virtual IEnumerator hpGreen ()
	{
        // Because band colours are skipped while hpBlink2 is true, the bar stays green for the
        // full second even at low HP. detectiveGreen itself is not cleared here.
        hpRend.color = colorC;
        yield return new WaitForSeconds (1);
        hpBlink2 = false;
	}
}
