/*
 * Picks the label for the character-selection button each frame. It reads the highlighted index in
 * CharacterList.currentCharSelected and the team flags kept in UIScript. Update tests four cases
 * in order: the character is already on the team, it can be added, it is not owned, or none of
 * these. It then writes the matching word for the first active language flag. The same pass sets
 * the shared static disableText, so the label and that flag change together. Unity runs Start
 * before the first Update, so skillText is cached before any write.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[System.Serializable]
public class SelectText : MonoBehaviour {
    /// <summary>
    /// Static, so every SelectText instance and any reader share one value. Update sets it false
    /// for the REMOVE and ADD cases and true for LOCKED and TEAM FULL.
    /// </summary>
    [NonSerialized]
    public static bool disableText;
    /// <summary>
    /// Public, but Start replaces whatever was assigned with the Text on this same object.
    /// </summary>
    public Text skillText;
    // Use this for initialization
    public virtual void Start() {
        skillText = GetComponent<Text>();

    } 

    // Update is called once per frame
    public virtual void Update() {

        // Case one: the highlighted index matches a character whose selected flag is set, so the
        // button offers removal. Each index from 0 to 11 maps to one flag, and the conditions are
        // not written in index order (6 robot comes before 4 purple and 5 black). A character
        // already on the team lands here whether or not it is owned, because this test runs before
        // any ownership check.
        if (CharacterList.currentCharSelected == 0 && UIScript.blueCopSelected || CharacterList.currentCharSelected == 1 && UIScript.redCopSelected || CharacterList.currentCharSelected == 2 && UIScript.pinkCopSelected || CharacterList.currentCharSelected == 3 && UIScript.detectiveSelected || CharacterList.currentCharSelected == 6 && UIScript.robotSelected || CharacterList.currentCharSelected == 4 && UIScript.purpleCopSelected || CharacterList.currentCharSelected == 5 && UIScript.blackCopSelected || CharacterList.currentCharSelected == 7 && UIScript.blondeCopSelected || CharacterList.currentCharSelected == 8 && UIScript.eagleCopSelected || CharacterList.currentCharSelected == 9 && UIScript.pinkRobotSelected || CharacterList.currentCharSelected == 10 && UIScript.cowboyCopSelected || CharacterList.currentCharSelected == 11 && UIScript.whiteCopSelected) {

            // If no language flag is set, the text keeps its previous value, but disableText is
            // still updated below.
            if (UIScript.englishMode) {

                skillText.text = "REMOVE";
            } else if (UIScript.frenchMode) {

                skillText.text = "ÉLIMINER";
                // The French, Spanish, Portuguese and German branches set fontSize 40. The English
                // and Chinese branches leave whatever size was last assigned.
                gameObject.GetComponent<Text>().fontSize = 40;

            } else if (UIScript.spanishMode) {

                skillText.text = "ELIMINAR";
                gameObject.GetComponent<Text>().fontSize = 40;

            } else if (UIScript.portugueseMode) {
                skillText.text = "REMOVER";
                gameObject.GetComponent<Text>().fontSize = 40;

            } else if (UIScript.germanMode) {
                skillText.text = "ENTFERNEN";
                gameObject.GetComponent<Text>().fontSize = 40;

            } else if (UIScript.koreanMode) {

                skillText.text = "제거";
            } else if (UIScript.japaneseMode) {

                skillText.text = "除去";
            } else if (UIScript.chineseTraditionalMode) {

                skillText.text = "刪除";
            } else if (UIScript.chineseSimplifiedMode) {

                skillText.text = "删除";
            }

            disableText = false;

        } else if (CharacterList.currentCharSelected == 0 && !UIScript.blueCopSelected && UIScript.charsSelected <= 3 || CharacterList.currentCharSelected == 1 && !UIScript.redCopSelected && UIScript.charsSelected <= 3 || CharacterList.currentCharSelected == 2 && !UIScript.pinkCopSelected && UIScript.charsSelected <= 3 || CharacterList.currentCharSelected == 3 && !UIScript.detectiveSelected && UIScript.charsSelected <= 3 || CharacterList.currentCharSelected == 6 && !UIScript.robotSelected && UIScript.charsSelected <= 3 && CharacterList.robotOwned || CharacterList.currentCharSelected == 4 && !UIScript.purpleCopSelected && UIScript.charsSelected <= 3 && CharacterList.purpleCopOwned || CharacterList.currentCharSelected == 5 && !UIScript.blackCopSelected && UIScript.charsSelected <= 3 && CharacterList.blackCopOwned || CharacterList.currentCharSelected == 7 && !UIScript.blondeCopSelected && UIScript.charsSelected <= 3 && CharacterList.blondeCopOwned || CharacterList.currentCharSelected == 8 && !UIScript.eagleCopSelected && UIScript.charsSelected <= 3 && CharacterList.eagleCopOwned || CharacterList.currentCharSelected == 9 && !UIScript.pinkRobotSelected && UIScript.charsSelected <= 3 && CharacterList.pinkRobotOwned || CharacterList.currentCharSelected == 10 && !UIScript.cowboyCopSelected && UIScript.charsSelected <= 3 && CharacterList.cowboyCopOwned || CharacterList.currentCharSelected == 11 && !UIScript.whiteCopSelected && UIScript.charsSelected <= 3 && CharacterList.whiteCopOwned) {

            // Reached when the character is not on the team and charsSelected is 3 or less. For
            // indexes 4 to 11, the matching owned flag must also be set; indexes 0 to 3 need no
            // ownership. With charsSelected at 3 one more can be added; at 4 this case fails.
            if (UIScript.englishMode) {

                skillText.text = "ADD";
            } else if (UIScript.frenchMode) {

                skillText.text = "AJOUTER";
                gameObject.GetComponent<Text>().fontSize = 40;

            } else if (UIScript.spanishMode) {

                skillText.text = "AÑADIR";
                gameObject.GetComponent<Text>().fontSize = 40;
            } else if (UIScript.portugueseMode) {
                skillText.text = "ADICIONAR";
                gameObject.GetComponent<Text>().fontSize = 40;

            } else if (UIScript.germanMode) {

                skillText.text = "HINZUFÜGEN";
                gameObject.GetComponent<Text>().fontSize = 40;

            } else if (UIScript.koreanMode) {

                skillText.text = "추가";
            } else if (UIScript.japaneseMode) {

                skillText.text = "追加";

            } else if (UIScript.chineseTraditionalMode) {

                skillText.text = "添加";

            } else if (UIScript.chineseSimplifiedMode) {

                skillText.text = "增加";
            }

            disableText = false;
        } else if (CharacterList.currentCharSelected == 6 && !CharacterList.robotOwned || CharacterList.currentCharSelected == 4 && !CharacterList.purpleCopOwned || CharacterList.currentCharSelected == 5 && !CharacterList.blackCopOwned || CharacterList.currentCharSelected == 7 && !CharacterList.blondeCopOwned || CharacterList.currentCharSelected == 8 && !CharacterList.eagleCopOwned || CharacterList.currentCharSelected == 9 && !CharacterList.pinkRobotOwned || CharacterList.currentCharSelected == 10 && !CharacterList.cowboyCopOwned || CharacterList.currentCharSelected == 11 && !CharacterList.whiteCopOwned) {

            // Reached only for indexes 4 to 11 whose owned flag is false and that the cases above
            // did not catch, so indexes 0 to 3 never show LOCKED. For example, index 5 unowned
            // with charsSelected at 4 shows LOCKED rather than TEAM FULL, because this test comes
            // before the final else.
            if (UIScript.englishMode) {

                skillText.text = "LOCKED";
            } else if (UIScript.frenchMode) {

                skillText.text = "VÉRROUILLÉ";
                gameObject.GetComponent<Text>().fontSize = 40;

            } else if (UIScript.spanishMode) {

                skillText.text = "BLOQUEADO";
                gameObject.GetComponent<Text>().fontSize = 40;
            } else if (UIScript.portugueseMode) {

                skillText.text = "BLOQUEADO";
                gameObject.GetComponent<Text>().fontSize = 40;
            } else if (UIScript.germanMode) {

                skillText.text = "GESPERRT";
                gameObject.GetComponent<Text>().fontSize = 40;
            } else if (UIScript.koreanMode) {

                skillText.text = "잠김";
            } else if (UIScript.japaneseMode) {

                skillText.text = "ロック済み";
                gameObject.GetComponent<Text>().fontSize = 50;
            } else if (UIScript.chineseTraditionalMode) {

                skillText.text = "已鎖定";

            } else if (UIScript.chineseSimplifiedMode) {

                skillText.text = "锁着";
            }
            // LOCKED and TEAM FULL are the only two cases that set disableText true.
            disableText = true;
        } else {
                        

            // Everything else lands here: a character not on the team while charsSelected is above
            // 3, or any index outside 0 to 11. For example, index 2 not selected with
            // charsSelected at 4 fails the first three tests and shows TEAM FULL.
            if (UIScript.englishMode) {

                skillText.text = "TEAM FULL";

            } else if (UIScript.frenchMode) {
                skillText.text = "ÉQUIPE COMPLÈTE";
                gameObject.GetComponent<Text>().fontSize = 40;
            } else if (UIScript.spanishMode) {

                skillText.text = "EQUIPO COMPLETO";
                gameObject.GetComponent<Text>().fontSize = 40;
            } else if (UIScript.portugueseMode) {
                skillText.text = "EQUIPE COMPLETA";
                gameObject.GetComponent<Text>().fontSize = 40;

            } else if (UIScript.germanMode) {
                skillText.text = "TEAM VOLL";
                gameObject.GetComponent<Text>().fontSize = 40;
            } else if (UIScript.koreanMode) {

                skillText.text = "팀 꽉 참";
                // Korean and Japanese use size 50 for this label, as Japanese also does for
                // LOCKED. The Chinese branches set no size.
                gameObject.GetComponent<Text>().fontSize = 50;
            } else if (UIScript.japaneseMode) {

                skillText.text = "チーム満員";
                gameObject.GetComponent<Text>().fontSize = 50;
            } else if (UIScript.chineseTraditionalMode) {

                skillText.text = "隊伍已滿";

            } else if (UIScript.chineseSimplifiedMode) {

                skillText.text = "团队满员";
            }

            disableText = true;
        }

        }
}
