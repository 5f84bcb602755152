/*
 * Slides the object right each frame and wraps it back to a start point.
 */
using System;
using UnityEngine;

[Serializable]
public class TruckScript : MonoBehaviour
{
  public TruckScript()
  {
  }

  public virtual void Start()
  {
  }

  public virtual void Update()
  {
    if (!(this.transform.localPosition.x > 8.0))
      this.transform.Translate(new Vector2(2.5f, 0.0f));
    else
      this.transform.localPosition = new Vector2(-3f, 1.55f);
  }

  public virtual void Main()
  {
  }
}
