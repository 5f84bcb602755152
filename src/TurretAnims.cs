/*
 * Whenever turretShootAnim becomes true, sets the Animator integer turretAnims to 1 for 0.3
 * seconds, then back to 0.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class TurretAnims : MonoBehaviour
{
  public Animator anim;
  public bool turretShootAnim;

  public TurretAnims()
  {
  }

  public virtual void Start() => this.anim = this.GetComponent<Animator>();

  public virtual void Update()
  {
    if (!this.turretShootAnim)
      return;
    this.StartCoroutine(this.Shoot());
  }

  public virtual IEnumerator Shoot()
  {
    // Cleared at once so Update starts only one coroutine per trigger.
    this.turretShootAnim = false;
    this.anim.SetInteger("turretAnims", 1);
    yield return new WaitForSeconds(0.3f);
    this.anim.SetInteger("turretAnims", 0);
  }

  public virtual void Main()
  {
  }
}
