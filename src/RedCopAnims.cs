/*
 * Tints the red cop sprite by its GameBoard hit points each frame and plays a short shoot or skill
 * animator state whenever GameBoard raises the matching flag.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RedCopAnims : MonoBehaviour
{
    public Animator anim;
    public SpriteRenderer redCopRend;
    public Color colorA = new Color (1.0f, 1.0f, 1.0f, 1.0f);
    public Color colorB = new Color (1.0f, 0.5f, 0.5f, 1.0f);
    public int speed = 2;

    public virtual void Start ()
    {
        anim		=	GetComponent<Animator>();
        redCopRend = GetComponent<SpriteRenderer>();
    }

    public virtual void Update ()
    {
        if(GameBoard.redCopHP >= 35)
            redCopRend.color = colorA;
        if(GameBoard.redCopHP <= 34)
            redCopRend.color = Color.Lerp (colorA, colorB, Mathf.PingPong(Time.time * speed, 1.0f));
        if(GameBoard.redCopShootAnim)
            StartCoroutine(Shoot());
        if(GameBoard.redCopSkillAnim)
            StartCoroutine(Skill());
    }

    public virtual IEnumerator Shoot()
    {
        // Clearing the flag before waiting stops Update from launching this coroutine again on
        // every frame.
        GameBoard.redCopShootAnim = false;
        anim.SetInteger("redCopAnims", 1);
        yield return new WaitForSeconds(0.3f);
        anim.SetInteger("redCopAnims", 0);
    }

    public virtual IEnumerator Skill()
    {
        GameBoard.redCopSkillAnim = false;
        anim.SetInteger("redCopAnims", 2);
        yield return new WaitForSeconds(0.3f);
        anim.SetInteger("redCopAnims", 0);
    }
}
