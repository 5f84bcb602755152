/*
 * Drives the blue cop's sprite from shared board state. Below 35 HP the sprite pulses between
 * white and a red tint. Flags set on GameBoard trigger a shoot or skill animation, which sets the
 * Animator integer for 0.3 seconds and then sets it back to 0.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BlueCopAnims : MonoBehaviour
{
    public Animator anim;
    public SpriteRenderer blueCopRend;
    public Color colorA = new Color(1, 1, 1, 1);
    public Color colorB = new Color(1, 0.5f, 0.5f, 1);
    public int speed = 2;

    public virtual void Start ()
    {
        anim = GetComponent<Animator>();
        blueCopRend = GetComponent<SpriteRenderer>();
    }
    
    public virtual void Update () 
    {
        if (GameBoard.blueCopHP >= 35)
            blueCopRend.color = colorA;
            
        if (GameBoard.blueCopHP < 35)
            blueCopRend.color = Color.Lerp(colorA, colorB, Mathf.PingPong(Time.time * speed, 1));

        if (GameBoard.blueCopShootAnim)
            StartCoroutine(Shoot());

        if (GameBoard.blueCopSkillAnim)
            StartCoroutine(Skill());
    }

    public virtual IEnumerator Shoot ()	
    {
        // Clearing the flag before the wait stops the next Update from starting a second coroutine
        // for the same request.
        GameBoard.blueCopShootAnim = false;
        anim.SetInteger("blueCopAnims", 1);
        yield return new WaitForSeconds(0.3f);
        anim.SetInteger("blueCopAnims", 0);
    }

    public virtual IEnumerator Skill ()	
    {
        GameBoard.blueCopSkillAnim = false;
        // If both flags are set in one frame, Skill starts after Shoot, so its value 2 is the one
        // that stays.
        anim.SetInteger("blueCopAnims", 2);
        yield return new WaitForSeconds(0.3f);
        anim.SetInteger("blueCopAnims", 0);
    }
}
