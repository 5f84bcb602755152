/*
 * Caption for the enemy reward row. It is hidden instantly on wake, faded in over 0.1 seconds by
 * Start2, which also starts a rightward slide, and reset to x -400 and hidden by StartOver. Update
 * shows it whenever UIScript.missionRewardText is nonzero.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class MissionRewardKilledText : MonoBehaviour
{
    public bool test;

    public void Awake()
    {
        // A zero-duration CrossFadeAlpha sets alpha immediately. Update handles enabled
        // separately, so both must allow it for the text to show.
        GetComponent<Text>().CrossFadeAlpha(0, 0, false);
    }

    public void Start2()
    {
        GetComponent<Text>().CrossFadeAlpha(1, 0.1f, false);
        test = true;
    }

    public void StartOver()
    {
        test = false;
        var position = this.GetComponent<RectTransform>().anchoredPosition;
        position.x = -400;
        this.GetComponent<RectTransform>().anchoredPosition = position;
        GetComponent<Text>().CrossFadeAlpha(0, 0, false);
    }

    public void Update()
    {
        if (test)
        {
            // Both slide checks run each frame, but only one can match. Moving in 15-unit steps
            // from -400, the caption stops at -85 without the doubler and at -40 with it.
            if (GetComponent<RectTransform>().anchoredPosition.x <= -90 && UIScript.coinDoublerOwned == false)
            {
                var position = GetComponent<RectTransform>().anchoredPosition;
                position.x = position.x + 15;
                GetComponent<RectTransform>().anchoredPosition = position;
            }
        }

        if (test)
        {
            if (GetComponent<RectTransform>().anchoredPosition.x <= -44 && UIScript.coinDoublerOwned)
            {
                var position = GetComponent<RectTransform>().anchoredPosition;
                position.x = position.x + 15;
                GetComponent<RectTransform>().anchoredPosition = position;
            }
        }

        if (UIScript.missionRewardText == 0)
            GetComponent<Text>().enabled = false;
        else
            GetComponent<Text>().enabled = true;
        if (UIScript.coinDoublerOwned && UIScript.englishMode)
            GetComponent<Text>().text = "ENEMIES x2";
    }

    public void Main()
    {
    }
}
