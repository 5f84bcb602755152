/*
 * On wake, pins this logo's anchored position to x 0, y 258 when the screen matches one of four
 * exact pixel sizes; any other size keeps the layout position.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class LogoIpad : MonoBehaviour
{
    public void Awake()
    {
        if (Screen.width == 455 && Screen.height == 607 || Screen.width == 1536 && Screen.height == 2048 || Screen.width == 768 && Screen.height == 1024 || Screen.width == 1600 && Screen.height == 2560)
            GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 258);
    }

    public void Main()
    {
    }
}
