/*
 * Each frame, picks this Text's mission goal line from GameBoard.missionType and the first
 * language flag that is set. The tutorial clears the text. Types up to 3 share one goal, while 4,
 * 5 and 6 each have their own, and any higher type keeps the last text.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class MissionLabelText : MonoBehaviour
{
    public Text missionText;

    public void Start()
    {
        // Start caches the Text before the first Update, which uses it every frame.
        missionText = GetComponent<Text>();
    }

    /// <summary>
    /// Because this runs every frame, a change of language or mission shows on the next frame
    /// without any other call.
    /// </summary>
    public void Update()
    {
        // The tutorial check comes before every mission type, so it always yields an empty label.
        if (UIScript.tutorial)
        {
            // An empty string clears the text but leaves the component enabled.
            missionText.text = string.Empty;
        }
        else if (GameBoard.missionType <= 3) {
            // Flags are tested in the order English, French, Spanish, Portuguese, German, Korean,
            // Japanese, Traditional Chinese, then Simplified Chinese. The first true flag wins,
            // and if none is set the text keeps its previous value.
            if (UIScript.englishMode)
                missionText.text = "DEFEAT ENEMIES";
            else if (UIScript.frenchMode)
                missionText.text = "VAINCRE DES ENNEMIS";
            else if (UIScript.spanishMode)
                missionText.text = "DERROTAR A LOS ENEMIGOS";
            else if (UIScript.portugueseMode)
                missionText.text = "DERROTAR INIMIGOS";
            else if (UIScript.germanMode)
                missionText.text = "BESIEGTE GEGNER";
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
            // Type 4 uses the turns wording, with the same flag order.
            if (UIScript.englishMode)
                missionText.text = "SURVIVE TURNS";
            else if (UIScript.frenchMode)
                missionText.text = "TOURS DE SURVIE";
            else if (UIScript.spanishMode)
                missionText.text = "SOBREVIVIR TURNOS";
            else if (UIScript.portugueseMode)
                missionText.text = "TURNOS DE SOBREVIVÊNCIA";
            else if (UIScript.germanMode)
                missionText.text = "ÜBERLEBE RUNDEN";
            else if (UIScript.koreanMode)
                missionText.text = "\uc0dd\uc874 \ud134";
            else if (UIScript.japaneseMode)
                missionText.text = "ターンを生き残る";
            else if (UIScript.chineseTraditionalMode)
                missionText.text = "通關";
            else if (UIScript.chineseSimplifiedMode)
                missionText.text = "生还回合";
        }
        else if (GameBoard.missionType == 5) {
            // Type 5 uses the civilians wording, and both Chinese flags map to the same string.
            if (UIScript.englishMode)
                missionText.text = "SAVE CIVILIANS";
            else if (UIScript.frenchMode)
                missionText.text = "SAUVEZ DES CIVILS";
            else if (UIScript.spanishMode)
                missionText.text = "SALVA A LOS CIVILES";
            else if (UIScript.portugueseMode)
                missionText.text = "POUPE OS CIVIS";
            else if (UIScript.germanMode)
                missionText.text = "RETTE ZIVILISTEN";
            else if (UIScript.koreanMode)
                missionText.text = "\ubbfc간인 \uad6c출";
            else if (UIScript.japaneseMode)
                missionText.text = "民間人を救う";
            else if (UIScript.chineseTraditionalMode)
                missionText.text = "拯救平民";
            else if (UIScript.chineseSimplifiedMode)
                missionText.text = "拯救平民";
        }
        else if (GameBoard.missionType == 6)
                if (UIScript.englishMode)
                missionText.text = "HIT TARGETS";
            else if (UIScript.frenchMode)
                missionText.text = "FRAPPER CIBLES";
            else if (UIScript.spanishMode)
                missionText.text = "GOLPEA A LOS OBJETIVOS";
            else if (UIScript.portugueseMode)
                missionText.text = "ATINGIR ALVOS";
            else if (UIScript.germanMode)
                missionText.text = "GETROFFENE ZIELE";
            else if (UIScript.koreanMode)
                missionText.text = "\ubaa9표\ubb3c \uce58기";
            else if (UIScript.japaneseMode)
                missionText.text = "標的をヒット";
            else if (UIScript.chineseTraditionalMode)
                missionText.text = "攻擊目標";
            else if (UIScript.chineseSimplifiedMode)
                missionText.text = "攻击目标";
    }

    public void Main()
    {
    }
}
