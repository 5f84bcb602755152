/*
 * Tints the robot sprite by its GameBoard hit points each frame and plays its shoot or skill
 * animator state when GameBoard raises the matching flag.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RobotAnims : MonoBehaviour
{
    public Animator anim;
    public SpriteRenderer robotRend;
    public Color colorA = new Color (1.0f, 1.0f, 1.0f, 1.0f);
    public Color colorB = new Color (1.0f, 0.5f, 0.5f, 1.0f);
    public int speed = 2;
 
    public virtual void Start ()
    {
        anim		=	GetComponent<Animator>();
        robotRend = GetComponent<SpriteRenderer>();
    }

    public virtual void Update ()
    {
        if(GameBoard.robotHP >= 35)
            robotRend.color = colorA;
        // Below 35 HP the tint pulses from white to pink and back once per second.
        if(GameBoard.robotHP <= 34)
            robotRend.color = Color.Lerp (colorA, colorB, Mathf.PingPong(Time.time * speed, 1.0f));
        if(GameBoard.robotShootAnim)
            StartCoroutine(Shoot());
        if(GameBoard.robotSkillAnim)
            StartCoroutine(Skill());
    }

    public virtual IEnumerator Shoot()
    {
        GameBoard.robotShootAnim = false;
        anim.SetInteger("robotAnims", 1);
        // Shoot holds state 1 for 0.9 s and skill holds state 2 for 0.6 s, longer than the cops'
        // 0.3 s.
        yield return new WaitForSeconds(0.9f);
        anim.SetInteger("robotAnims", 0);
    }

    public virtual IEnumerator Skill()
    {
        GameBoard.robotSkillAnim = false;
        anim.SetInteger("robotAnims", 2);
        yield return new WaitForSeconds(0.6f);
        anim.SetInteger("robotAnims", 0);
    }
}
