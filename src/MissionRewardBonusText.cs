using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class MissionRewardBonusText : MonoBehaviour
{
    public bool test;

    public void Awake()
    {
        // A zero-duration fade makes the text invisible right away, until Start2 fades it in.
        GetComponent<Text>().CrossFadeAlpha(0, 0, false);
    }

    public void Start2()
    {
        GetComponent<Text>().CrossFadeAlpha(1, 0.1f, false);
        test = true;
    }

    /// <summary>
    /// Resets the text for the next reveal: it is hidden, stops sliding, and moves back off to the
    /// left at x = -400.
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
            // Slides 15 units a frame. From -400 it stops after 21 frames at x = -85, or after 24
            // frames at x = -40 with the doubler, leaving room for the wider "x2" label.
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

        // Shown only from reveal stage 2 onward.
        if (UIScript.missionRewardText <= 1)
            GetComponent<Text>().enabled = false;
        else
            GetComponent<Text>().enabled = true;
        // The doubled label is set only in English mode; other languages keep their existing text.
        if (UIScript.coinDoublerOwned && UIScript.englishMode)
            GetComponent<Text>().text = "MISSION x2";
    }

    public void Main()
    {
    }
}
