/*
 * Tints the purple cop sprite by its GameBoard hit points each frame and, when GameBoard raises a
 * shoot or skill flag, plays that animator state briefly before returning it to 0.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PurpleCopAnims : MonoBehaviour
{
    public Animator anim;
    public SpriteRenderer purpleCopRend;
    public Color colorA = new Color (1.0f, 1.0f, 1.0f, 1.0f);
    public Color colorB = new Color (1.0f, 0.5f, 0.5f, 1.0f);
    public int speed = 2;

    public virtual void Start ()
    {
        anim		=	GetComponent<Animator>();
        purpleCopRend = GetComponent<SpriteRenderer>();
    }

    public virtual void Update ()
    {
        if(GameBoard.purpleCopHP >= 20)
            purpleCopRend.color = colorA;
        // Below 20 HP the tint swings from white to pink and back once per second; at time 0.25,
        // PingPong(0.5, 1) gives a half blend.
        if(GameBoard.purpleCopHP <= 19)
        purpleCopRend.color = Color.Lerp (colorA, colorB, Mathf.PingPong(Time.time * speed, 1.0f));
        if(GameBoard.purpleCopShootAnim)
        StartCoroutine(Shoot());
        if(GameBoard.purpleCopSkillAnim)
            StartCoroutine(Skill());
    }
        
    public virtual IEnumerator Shoot()
    {
        // The flag is cleared before the wait so the next Update does not start a second copy of
        // this coroutine.
        GameBoard.purpleCopShootAnim = false;
        anim.SetInteger("purpleCopAnims", 1);
        yield return new WaitForSeconds(0.3f);
        anim.SetInteger("purpleCopAnims", 0);
    }

    public virtual IEnumerator Skill()
    {
        GameBoard.purpleCopSkillAnim = false;
        anim.SetInteger("purpleCopAnims", 2);
        yield return new WaitForSeconds(0.3f);
        anim.SetInteger("purpleCopAnims", 0);
    }
}
