using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class MissionRewardKilledText : MonoBehaviour
{
    public bool test;

    public void Awake()
    {
        GetComponent<Text>().CrossFadeAlpha(0, 0, false);
    }

    public void Start2()
    {
        GetComponent<Text>().CrossFadeAlpha(1, 0.1f, false);
        test = true;
    }

    /// <summary>
    /// Resets the text for the next reveal: it is hidden, stops sliding, and moves back to x =
    /// -400.
    /// </summary>
    public void StartOver()
    {
        test = false;
        var boo = -400;
        var boo2 = this.GetComponent<RectTransform>().anchoredPosition;
        boo2.x = boo;
        this.GetComponent<RectTransform>().anchoredPosition = boo2;
        GetComponent<Text>().CrossFadeAlpha(0, 0, false);
    }

    public void Update()
    {
        if (test)
        {
            // Moves 15 units per frame. From -400 it ends at x = -85 without the doubler, or at x
            // = -40 with it.
            if (GetComponent<RectTransform>().anchoredPosition.x <= -90 && UIScript.coinDoublerOwned == false)
            {
                float boo2 = GetComponent<RectTransform>().anchoredPosition.x + 15;
                var boo3 = GetComponent<RectTransform>().anchoredPosition;
                boo3.x = boo2;
                GetComponent<RectTransform>().anchoredPosition = boo3;
            }
        }

        if (test)
        {
            if (GetComponent<RectTransform>().anchoredPosition.x <= -44 && UIScript.coinDoublerOwned)
            {
                float boo4 = GetComponent<RectTransform>().anchoredPosition.x + 15;
                var boo5 = GetComponent<RectTransform>().anchoredPosition;
                boo5.x = boo4;
                GetComponent<RectTransform>().anchoredPosition = boo5;
            }
        }

        // This is the first line revealed: it shows from stage 1 onward.
        if (UIScript.missionRewardText == 0)
            GetComponent<Text>().enabled = false;
        else
            GetComponent<Text>().enabled = true;
        // The doubled label applies only in English mode.
        if (UIScript.coinDoublerOwned && UIScript.englishMode)
            GetComponent<Text>().text = "ENEMIES x2";
    }

    public void Main()
    {
    }
}
