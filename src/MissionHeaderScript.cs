/*
 * Rewrites this Text every frame to read MISSION, or TRAINING while the tutorial flag is set.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class MissionHeaderScript : MonoBehaviour
{
    public Text skillText;

    public void Start()
    {
        skillText = GetComponent<Text>();
    }

    public void Update()
    {
        if (!UIScript.tutorial)
            skillText.text = "MISSION";
        else
            skillText.text = "TRAINING";
    }

    public void Main()
    {
    }
}
