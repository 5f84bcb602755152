/*
 * Fades and slides in a reward caption. Awake hides it at once, Start2 fades it in over 0.1
 * seconds and starts a rightward slide, and StartOver sets it back to x -400, hidden. Update shows
 * it only once UIScript.missionRewardText exceeds 1.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class MissionRewardBonusText : MonoBehaviour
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
            // The caption moves 15 units a frame, so its speed depends on frame rate. From -400
            // without the doubler it stops at -85, the first x above -90; with the doubler it
            // stops at -40, the first above -44.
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

        if (UIScript.missionRewardText <= 1)
            GetComponent<Text>().enabled = false;
        else
            GetComponent<Text>().enabled = true;
        // Without the doubler, or in other languages, the text keeps whatever it already has.
        if (UIScript.coinDoublerOwned && UIScript.englishMode)
            GetComponent<Text>().text = "MISSION x2";
    }

    public void Main()
    {
    }
}
