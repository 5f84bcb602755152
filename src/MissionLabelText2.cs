/*
 * Each frame, sets this Text to a short noun for what the mission counts, chosen by
 * GameBoard.missionType and the first language flag that is set. The tutorial empties it. Types up
 * to 3, then 4, 5 and 6 each get a word, and higher types keep the last text.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class MissionLabelText2 : MonoBehaviour
{
    public Text missionText;

    public void Start()
    {
        // Cached once in Start, and Update relies on it being set.
        missionText = GetComponent<Text>();
    }

    /// <summary>
    /// The label is read from the flags every frame rather than set once, so it follows flag
    /// changes right away.
    /// </summary>
    public void Update()
    {
        // This is checked before missionType, so training always shows an empty noun.
        if (UIScript.tutorial)
        {
            // Clearing the text keeps the component enabled, with no visible characters.
            missionText.text = string.Empty;
        }
        else if (GameBoard.missionType <= 3) {
            // The first true flag decides, in the order English, French, Spanish, Portuguese,
            // German, Korean, Japanese, then the two Chinese flags. With no flag set, nothing is
            // written this frame.
            if (UIScript.englishMode)
                missionText.text = "ENEMIES";
            else if (UIScript.frenchMode)
                missionText.text = "ENNEMIS";
            else if (UIScript.spanishMode)
                missionText.text = "ENEMIGOS";
            else if (UIScript.portugueseMode)
                missionText.text = "INIMIGOS";
            else if (UIScript.germanMode)
                missionText.text = "GEGNER";
            else if (UIScript.koreanMode)
                missionText.text = "\uc801 패배";
            else if (UIScript.japaneseMode)
                missionText.text = "敵を倒す";
            else if (UIScript.chineseTraditionalMode)
                missionText.text = "打敗敵人";
            else if (UIScript.chineseSimplifiedMode)
                missionText.text = "击败敌人";
        }
        else if (GameBoard.missionType == 4) {
            // Type 4 names turns; Spanish and Portuguese share a string.
            if (UIScript.englishMode)
                missionText.text = "TURNS";
            else if (UIScript.frenchMode)
                missionText.text = "TOURS";
            else if (UIScript.spanishMode)
                missionText.text = "TURNOS";
            else if (UIScript.portugueseMode)
                missionText.text = "TURNOS";
            else if (UIScript.germanMode)
                missionText.text = "WENDUNGEN";
            else if (UIScript.koreanMode)
                missionText.text = "\uc0dd\uc874 \ud134";
            else if (UIScript.japaneseMode)
                missionText.text = "ターン";
            else if (UIScript.chineseTraditionalMode)
                missionText.text = "通關";
            else if (UIScript.chineseSimplifiedMode)
                missionText.text = "生还回合";
        }
        else if (GameBoard.missionType == 5) {
            // Type 5 names civilians; both Chinese flags share a string.
            if (UIScript.englishMode)
                missionText.text = "CIVILIANS";
            else if (UIScript.frenchMode)
                missionText.text = "CIVILS";
            else if (UIScript.spanishMode)
                missionText.text = "CIVILES";
            else if (UIScript.portugueseMode)
                missionText.text = "CIVIS";
            else if (UIScript.germanMode)
                missionText.text = "ZIVILISTEN";
            else if (UIScript.koreanMode)
                missionText.text = "\ubbfc간인";
            else if (UIScript.japaneseMode)
                missionText.text = "民間人";
            else if (UIScript.chineseTraditionalMode)
                missionText.text = "拯救平民";
            else if (UIScript.chineseSimplifiedMode)
                missionText.text = "拯救平民";
        }
        else if (GameBoard.missionType == 6)
                if (UIScript.englishMode)
                missionText.text = "TARGETS";
            else if (UIScript.frenchMode)
                missionText.text = "CIBLES";
            else if (UIScript.spanishMode)
                missionText.text = "OBJETIVOS";
            else if (UIScript.portugueseMode)
                missionText.text = "ALVOS";
            else if (UIScript.germanMode)
                missionText.text = "ZIELE";
            else if (UIScript.koreanMode)
                missionText.text = "대상";
            else if (UIScript.japaneseMode)
                missionText.text = "ターゲット";
            else if (UIScript.chineseTraditionalMode)
                missionText.text = "攻擊目標";
            else if (UIScript.chineseSimplifiedMode)
                missionText.text = "攻击目标";
    }

    public void Main()
    {
    }
}
