/*
 * Shows or hides the attached renderer every frame according to one static flag shared by all
 * instances.
 */
using System;
using UnityEngine;

[Serializable]
public class UIBackground : MonoBehaviour
{
  [NonSerialized]
  public static bool hide;

  public UIBackground()
  {
  }

  static UIBackground()
  {
  }

  public virtual void Start()
  {
  }

  public virtual void Update()
  {
    if (UIBackground.hide)
      GetComponent<Renderer>().enabled = false;
    else
    {
      if (UIBackground.hide)
        return;
      GetComponent<Renderer>().enabled = true;
    }
  }

  public virtual void Main()
  {
  }
}
