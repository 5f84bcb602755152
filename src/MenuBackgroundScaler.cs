/*
 * On wake, sets this object's local scale to 170 by 160 when the screen matches one of four exact
 * pixel sizes.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class MenuBackgroundScaler : MonoBehaviour
{
    public void Awake()
    {
        // Assigning a Vector2 to localScale also sets the z scale to 0.
        if (Screen.width == 455 && Screen.height == 607 || Screen.width == 1536 && Screen.height == 2048 || Screen.width == 768 && Screen.height == 1024 || Screen.width == 1600 && Screen.height == 2560)
            transform.localScale = new Vector2(170, 160);
    }

    public void Start()
    {
    }

    public void Update()
    {
    }

    public void Main()
    {
    }
}
