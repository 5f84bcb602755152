/*
 * Fades the total caption in over 0.5 seconds on Start2 and hides it instantly on wake and in
 * StartOver. Update shows it only once UIScript.missionRewardText exceeds 2.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class MissionRewardTotalText : MonoBehaviour
{
    public bool test;

    public void Awake()
    {
        GetComponent<Text>().CrossFadeAlpha(0, 0, false);
    }

    public void Start2()
    {
        GetComponent<Text>().CrossFadeAlpha(1, 0.5f, false);
    }

    public void StartOver()
    {
        GetComponent<Text>().CrossFadeAlpha(0, 0, false);
    }

    public void Update()
    {
        if (test)
        {
            // Slides only while test is true, moving 15 units a frame until x passes -127; from
            // -140 it stops at -125.
            if (GetComponent<RectTransform>().anchoredPosition.x <= -127)
            {
                var position = GetComponent<RectTransform>().anchoredPosition;
                position.x = position.x + 15;
                GetComponent<RectTransform>().anchoredPosition = position;
            }
        }

        if (UIScript.missionRewardText <= 2)
            GetComponent<Text>().enabled = false;
        else
            GetComponent<Text>().enabled = true;
    }

    public void Main()
    {
    }
}
