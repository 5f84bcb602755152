/*
 * Draws the white cop's health bar by scaling and shifting this sprite in steps according to the
 * fraction GameBoard.whiteCopHP / GameBoard.whiteCopMaxHP, and colors it green, yellow or red by
 * band. Two flash coroutines, started when GameBoard raises whiteCopDamaged or whiteCopGreen,
 * briefly take over the color. The hpBlink and hpBlink2 flags stop the band colors from
 * overwriting a running flash and stop the same flash from restarting every frame.
 */
using System.Collections;
using UnityEngine;

public class WhiteCopHPBar : MonoBehaviour
{
    public SpriteRenderer hpRend;
    /// <summary>
    /// colorA is red, colorB white for the damage flash, colorC green for full health and the heal
    /// flash, and colorD yellow.
    /// </summary>
    public Color colorA = new Color(1f, 0, 0, 1);  
    public Color colorB = new Color(1f, 1, 1, 1);
    public Color colorC = new Color(0, 1, 0, 1);
    public Color colorD = new Color(1f, 1, 0, 1);
    public bool hpBlink;
    public bool hpBlink2;

    // Start is called before the first frame update
    public virtual void Start()
    {
        hpRend = GetComponent<SpriteRenderer>();
        hpRend.color = colorC;
    }

    // Update is called once per frame
    public virtual void Update()
    {
        // HP Blink
        if(GameBoard.whiteCopGreen && hpBlink2 == false)
        {
            // hpBlink2 is set right after the start, so only one green flash runs until hpGreen
            // clears it one second later.
            StartCoroutine(hpGreen());
            hpBlink2 = true;  
        }

        if(GameBoard.whiteCopDamaged && hpBlink == false)
        {
            StartCoroutine(hpWhite());
            hpBlink = true;  
        }

        // HP
        if(GameBoard.whiteCopHP / GameBoard.whiteCopMaxHP == 1)   // 100%
        {
             // Full health uses a width of 0.98 centred at x 0.
             this.transform.localScale = new Vector2(0.98f, 0.7f);
             this.transform.localPosition = new Vector2(0f, 0);

             if(hpBlink == false && hpBlink2 == false)
                hpRend.color = colorC;
        }
        else if (GameBoard.whiteCopHP / GameBoard.whiteCopMaxHP >= 0.85f && GameBoard.whiteCopHP / GameBoard.whiteCopMaxHP < 1)
        {
             this.transform.localScale = new Vector2(0.85f, 0.7f);
             this.transform.localPosition = new Vector2(-0.05f, 0);  

             if(hpBlink == false && hpBlink2 == false)
                hpRend.color = colorC;
        }    
        else if (GameBoard.whiteCopHP / GameBoard.whiteCopMaxHP >= 0.7f && GameBoard.whiteCopHP / GameBoard.whiteCopMaxHP < 0.85f)
        {
             this.transform.localScale = new Vector2(0.7f, 0.7f);
             this.transform.localPosition = new Vector2(-0.1f, 0);  

             if(hpBlink == false && hpBlink2 == false)
                hpRend.color = colorC;
        } 
        else if (GameBoard.whiteCopHP / GameBoard.whiteCopMaxHP >= 0.55f && GameBoard.whiteCopHP / GameBoard.whiteCopMaxHP < 0.7f)
        {
             // Example: a fraction of 0.6 lands in this band, giving a width of 0.6 at x -0.12 and
             // staying green; each lower band narrows the bar and moves it further left.
             this.transform.localScale = new Vector2(0.6f, 0.7f);
             this.transform.localPosition = new Vector2(-0.12f, 0);  

             if(hpBlink == false && hpBlink2 == false)
                hpRend.color = colorC;
        } 
        else if (GameBoard.whiteCopHP / GameBoard.whiteCopMaxHP >= 0.4f && GameBoard.whiteCopHP / GameBoard.whiteCopMaxHP < 0.55f)
        {
             this.transform.localScale = new Vector2(0.45f, 0.7f);
             this.transform.localPosition = new Vector2(-0.17f, 0);  

             // Below 0.55 the band color turns yellow, and below 0.4 it turns red; the color is
             // applied only when no flash is running.
             if(hpBlink == false && hpBlink2 == false)
                hpRend.color = colorD;
        } 
        else if (GameBoard.whiteCopHP / GameBoard.whiteCopMaxHP >= 0.25f && GameBoard.whiteCopHP / GameBoard.whiteCopMaxHP < 0.4f)
        {
             this.transform.localScale = new Vector2(0.25f, 0.7f);
             this.transform.localPosition = new Vector2(-0.25f, 0);  

             if(hpBlink == false && hpBlink2 == false)
                hpRend.color = colorA;
        }    
        else if (GameBoard.whiteCopHP / GameBoard.whiteCopMaxHP >= 0.00001f && GameBoard.whiteCopHP / GameBoard.whiteCopMaxHP < 0.25f)
        {
             // The lower bound of 0.00001 keeps a fraction of exactly 0 out of every band, so zero
             // HP is handled by the separate check below.
             this.transform.localScale = new Vector2(0.1f, 0.7f);
             this.transform.localPosition = new Vector2(-0.31f, 0);     

             if(hpBlink == false && hpBlink2 == false)
                hpRend.color = colorA;             
        }       

        // 0% HP
        if(GameBoard.whiteCopHP == 0)  
        {
             // Zero width hides the bar; its color and position are left as they were.
             this.transform.localScale = new Vector2(0, 1);
        }              
    }

    public virtual IEnumerator hpWhite()
    {
        hpRend.color = colorB;    
        yield return new WaitForSeconds(0.15f);
        // Clearing GameBoard.whiteCopDamaged here, after the 0.15-second white flash, lets the
        // next hit trigger a new flash.
        hpBlink = false;    
        GameBoard.whiteCopDamaged = false;
    }   

    public virtual IEnumerator hpGreen()
    {
        hpRend.color = colorC;    
        yield return new WaitForSeconds(1f);
        // whiteCopGreen is not reset here, so the green flash starts again each second while
        // GameBoard keeps it set.
        hpBlink2 = false;
    }      
}
