/*
 * Drives the white cop's sprite tint and Animator from static GameBoard state each frame. The tint
 * pulses when HP is low, and short shoot or skill animations play when GameBoard raises the
 * matching flag.
 */
using System.Collections;
using UnityEngine;

public class WhiteCopAnims : MonoBehaviour
{
    public Animator anim;
    public SpriteRenderer whiteCopRend;

    public Color colorA = new Color(1f, 1, 1, 1);  
    public Color colorB = new Color(1f, 0.5f, 0.5f, 1);  

    public int speed  = 2;

    // Start is called before the first frame update
    public virtual void Start()
    {
        anim = GetComponent<Animator>();
        whiteCopRend = GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    public virtual void Update()
    {
        // WhiteCop is Healthy
        if(GameBoard.whiteCopHP >= 35)
        {
            whiteCopRend.color = colorA;   
        }

        // WhiteCop is Low HP    
        else if (GameBoard.whiteCopHP <= 34)
        {
            // PingPong(Time.time * 2, 1) runs 0 to 1 and back to 0 once per second, so the color
            // swings between colorA and colorB on that cycle.
            whiteCopRend.color = Color.Lerp(colorA, colorB, Mathf.PingPong(Time.time * speed, 1));           
        }

        // WhiteCop shoots
        if(GameBoard.whiteCopShootAnim)
        {
            StartCoroutine(Shoot());
        }  

        // WhiteCop skill
        if(GameBoard.whiteCopSkillAnim)
        {
            StartCoroutine(Skill());
        } 
    }

    public virtual IEnumerator Shoot()
    {
        // The flag is cleared before the wait so the next Update doesn't start another Shoot; the
        // Animator parameter returns to 0 after 0.3 seconds.
        GameBoard.whiteCopShootAnim = false;

        anim.SetInteger("WhiteCopAnims", 1);   
        yield return new WaitForSeconds(0.3f);           
        anim.SetInteger("WhiteCopAnims", 0);          
    }  

    public virtual IEnumerator Skill()
    {
        GameBoard.whiteCopSkillAnim = false;    

        anim.SetInteger("WhiteCopAnims", 2);      
        yield return new WaitForSeconds(0.3f);          
        anim.SetInteger("WhiteCopAnims", 0);    
    } 
}
