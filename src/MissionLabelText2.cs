using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class MissionLabelText2 : MonoBehaviour
{
    public Text missionText;

    public void Start()
    {
        missionText = GetComponent<Text>();
    }

    public void Update()
    {
        var boo = true;
        // This is the short noun version of the goal shown by MissionLabelText. It follows the
        // same tutorial, mission-type and language rules, and keeps the previous text when no
        // branch matches.
        if (UIScript.tutorial == boo)
        {
            missionText.text = string.Empty;
        }
        else if (GameBoard.missionType <= 3) {
            // Only the first language flag that is set wins.
            if (UIScript.englishMode == boo)
                missionText.text = "ENEMIES";
            else if (UIScript.frenchMode == boo)
                missionText.text = "ENNEMIS";
            else if (UIScript.spanishMode == boo)
                missionText.text = "ENEMIGOS";
            else if (UIScript.portugueseMode == boo)
                missionText.text = "INIMIGOS";
            else if (UIScript.germanMode == boo)
                missionText.text = "GEGNER";
            else if (UIScript.koreanMode == boo)
                missionText.text = "\uc801 패배";
            else if (UIScript.japaneseMode == boo)
                missionText.text = "敵を倒す";
            else if (UIScript.chineseTraditionalMode == boo)
                missionText.text = "打敗敵人";
            else if (UIScript.chineseSimplifiedMode == boo)
                missionText.text = "击败敌人";
        }
        else if (GameBoard.missionType == 4) {
            // Mission type 4 labels turns.
            if (UIScript.englishMode == boo)
                missionText.text = "TURNS";
            else if (UIScript.frenchMode == boo)
                missionText.text = "TOURS";
            else if (UIScript.spanishMode == boo)
                missionText.text = "TURNOS";
            else if (UIScript.portugueseMode == boo)
                missionText.text = "TURNOS";
            else if (UIScript.germanMode == boo)
                missionText.text = "WENDUNGEN";
            else if (UIScript.koreanMode == boo)
                missionText.text = "\uc0dd\uc874 \ud134";
            else if (UIScript.japaneseMode == boo)
                missionText.text = "ターン";
            else if (UIScript.chineseTraditionalMode == boo)
                missionText.text = "通關";
            else if (UIScript.chineseSimplifiedMode == boo)
                missionText.text = "生还回合";
        }
        else if (GameBoard.missionType == 5) {
            // Mission type 5 labels civilians.
            if (UIScript.englishMode == boo)
                missionText.text = "CIVILIANS";
            else if (UIScript.frenchMode == boo)
                missionText.text = "CIVILS";
            else if (UIScript.spanishMode == boo)
                missionText.text = "CIVILES";
            else if (UIScript.portugueseMode == boo)
                missionText.text = "CIVIS";
            else if (UIScript.germanMode == boo)
                missionText.text = "ZIVILISTEN";
            else if (UIScript.koreanMode == boo)
                missionText.text = "\ubbfc간인";
            else if (UIScript.japaneseMode == boo)
                missionText.text = "民間人";
            else if (UIScript.chineseTraditionalMode == boo)
                missionText.text = "拯救平民";
            else if (UIScript.chineseSimplifiedMode == boo)
                missionText.text = "拯救平民";
        }
        else if (GameBoard.missionType == 6)
                if (UIScript.englishMode == boo)
                missionText.text = "TARGETS";
            else if (UIScript.frenchMode == boo)
                missionText.text = "CIBLES";
            else if (UIScript.spanishMode == boo)
                missionText.text = "OBJETIVOS";
            else if (UIScript.portugueseMode == boo)
                missionText.text = "ALVOS";
            else if (UIScript.germanMode == boo)
                missionText.text = "ZIELE";
            else if (UIScript.koreanMode == boo)
                missionText.text = "대상";
            else if (UIScript.japaneseMode == boo)
                missionText.text = "ターゲット";
            else if (UIScript.chineseTraditionalMode == boo)
                missionText.text = "攻擊目標";
            else if (UIScript.chineseSimplifiedMode == boo)
                missionText.text = "攻击目标";
    }

    public void Main()
    {
    }
}
