/*
 * Once on wake, moves this UI element 20 units up in anchored position when the screen matches one
 * of four exact pixel sizes.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class IpadGameOver : MonoBehaviour
{
    public void Awake()
    {
        if (Screen.width == 455 && Screen.height == 607 || Screen.width == 1536 && Screen.height == 2048 || Screen.width == 768 && Screen.height == 1024 || Screen.width == 1600 && Screen.height == 2560)
        {
            var position = this.GetComponent<RectTransform>().anchoredPosition;
            // The offset is relative, so a laid-out y of 100 becomes 120.
            position.y = position.y + 20;
            this.GetComponent<RectTransform>().anchoredPosition = position;
        }
    }

    public void Update()
    {
    }

    public void Main()
    {
    }
}
