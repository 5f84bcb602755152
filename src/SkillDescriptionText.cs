/*
 * Shows a localized one-sentence description of the selected character's skill in a UI Text, and
 * rewrites it every frame from static state held elsewhere. CharacterList.currentCharSelected
 * picks one of twelve characters (0 to 11), and the UIScript language flags pick one of nine
 * languages. Start caches the Text component once. Update then resets the element's vertical
 * anchored offset to 0 and runs the matching character branch, whose language branch writes the
 * text and, for some languages, sets lineSpacing to 1 or raises the element to y = 10. Because
 * this work repeats every frame, a change to the selected character or language shows up on the
 * next Update without any notification call.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Start and Update are both virtual, so a subclass can override them. An Update override that does
/// not call base.Update replaces all of the text, lineSpacing and position logic below.
/// </summary>
public class SkillDescriptionText : MonoBehaviour
{

    /// <summary>
    /// Public, so Unity serializes it and shows it in the Inspector, but Start overwrites any
    /// assigned value with the Text on this GameObject. All text writes in Update go through this
    /// reference. The lineSpacing writes call GetComponent&lt;Text&gt;() again instead, which finds
    /// the component on the same object.
    /// </summary>
    public Text skillInfoText;


    // Use this for initialization
    public virtual void Start () {

        // This script needs a Text component on its own GameObject. Unity calls Start before the
        // first Update, so the field is set before Update first assigns to it. Without a Text, the
        // field is null and the first text assignment in Update throws.
        skillInfoText = GetComponent<Text>();

    }

    // Update is called once per frame
    public virtual void Update () {

        // y starts from 0 each frame, so only the French and Spanish branches that set 10 move
        // the text; another character's shift does not stay behind.
        var moveReset = GetComponent<RectTransform>().anchoredPosition;
        // anchoredPosition is a Vector2 struct returned by value, so y is changed on a local copy
        // and the copy is written back. Assigning to
        // GetComponent<RectTransform>().anchoredPosition.y directly would not compile. The x
        // component is copied and written back unchanged.
        moveReset.y = 0;
        // The reset runs before the character check, so it also happens when currentCharSelected
        // is outside 0 to 11 or no language flag is true. In those cases the text keeps whatever
        // was written last, and only y returns to 0.
        GetComponent<RectTransform>().anchoredPosition = moveReset;
        // The character branches form one else-if chain on currentCharSelected, so for values 0 to
        // 11 exactly one branch runs per frame. Any other value, negative ones included, runs none
        // of them.
        if (CharacterList.currentCharSelected == 0)
        {
            // Every character tests the language flags in the same fixed order: English, French,
            // Spanish, Portuguese, German, Korean, Japanese, Traditional Chinese, Simplified
            // Chinese. If several flags are true at once, the first in that order wins. For
            // example, with englishMode and koreanMode both true, the English text is written and
            // lineSpacing is not touched. If no flag is true, the text is left as it was.
            if (UIScript.englishMode) {
                skillInfoText.text = "Attacks all enemies in a straight line.";
            
            } else if (UIScript.frenchMode) {
                // For character 0, French writes only the text, so the element stays at the y = 0
                // set by the reset above.
                skillInfoText.text = "Attaque tous les ennemis dans une ligne droite.";
            
            } else if (UIScript.spanishMode) {
                skillInfoText.text = "Golpea a todos los enemigos en línea recta.";
            
            }else if (UIScript.portugueseMode) {
                skillInfoText.text = "Ataca todos os inimigos em uma linha reta.";
            
            }else if (UIScript.germanMode) {
                skillInfoText.text = "Attackiert alle Gegner in einer geraden Reihe.";
            
            }else if (UIScript.koreanMode) {
                // For character 0, the Korean, Japanese and both Chinese branches write only the
                // text. Unlike characters 1 to 11, they leave lineSpacing alone, so it keeps the
                // value from the last branch that set it, or the component's own starting value if
                // none has.
                skillInfoText.text = "직선으로 모든 적들 공격.";
            
            }else if (UIScript.japaneseMode) {
                skillInfoText.text = "直線の敵すべてを攻撃.";
            
            }else if (UIScript.chineseTraditionalMode) {
                skillInfoText.text = "攻擊排成一列的所有敵人.";
            
            }else if (UIScript.chineseSimplifiedMode) {
                skillInfoText.text = "在一条直线上攻击所有敌人.";
            
            }
            
        }
        else if (CharacterList.currentCharSelected == 1)
        {
            // From here on, only some languages change the layout. Korean, Japanese and both
            // Chinese branches set lineSpacing to 1 and y to 0. French and Spanish set y to 10 for
            // some characters. English, Portuguese and German never change layout, so they keep
            // whatever lineSpacing was written last.
            if (UIScript.englishMode) {
                // English for character 1 writes only the text, so the element stays where the
                // reset at the top of Update put it.
                skillInfoText.text = "Attacks first enemy in a line and all enemies horizontal to that target.";
            }
            else if (UIScript.frenchMode) {
                skillInfoText.text = "Attaque le premier ennemis dans une ligne et tous les ennemis à l'horizontale de cette cible.";
				// This is the same copy, modify and write-back step used for the reset, but with
				// 10. Each frame first writes 0 and then 10, so the last value in the frame is 10
				// and repeated frames never push it higher. Example: with currentCharSelected 1
				// and frenchMode on, every frame ends at (x, 10). Switching to German ends the
				// next frame at (x, 0), because German never writes y.
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 10;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
            else if (UIScript.spanishMode) {
                skillInfoText.text = "Golpea al primer enemigo de una fila y a todos los enemigos alineados horizontalmente con el objetivo.";
				// Spanish for character 1 follows the French rule exactly: the reset writes 0,
				// then this branch writes 10, leaving x untouched.
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 10;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.portugueseMode) {
                // Portuguese and German for character 1 write only their text, so both stay at y =
                // 0 and keep any earlier lineSpacing.
                skillInfoText.text = "Ataca o primeiro inimigo em uma linha e todos os inimigos na horizontal desse destino.";
            }else if (UIScript.germanMode) {
                skillInfoText.text = "Attackiert den ersten Gegner in einer Reihe und alle Gegner horizontal zu diesem Ziel.";
            }else if (UIScript.koreanMode) {
                skillInfoText.text = "첫 번째 적들은 한 줄로 공격 및 모든 적들을 해당 목표에 수평으로 공격  .";
            // This lineSpacing write repeats every frame while the branch is active. No branch in
            // this class writes any value other than 1, so once one of these branches has run,
            // later English or other European texts also show with lineSpacing 1.
            GetComponent<Text>().lineSpacing = 1;
				// Writing 0 here gives the same value as the reset at the top of Update, so for
				// this language the element ends the frame at y = 0.
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.japaneseMode) {
                skillInfoText.text = "1本線の最初の敵とその標的に対して水平なすべての敵を攻撃.";
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseTraditionalMode) {
                // Both Chinese branches for character 1 use the same three steps as Korean and
                // Japanese: text, lineSpacing 1, then y = 0.
                skillInfoText.text = "攻擊一列中的第一個敵人以及與這一目標在同一橫排的所有敵人.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseSimplifiedMode) {
                skillInfoText.text = "攻击在一条线上的第一个敌人和以他为基准的水平线上的所有敌人.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
            
        }
        else if (CharacterList.currentCharSelected == 2)
        {
            // No Latin-script branch for character 2 changes y, so it stays at the 0 set above.
            if (UIScript.englishMode) {
                // For character 2, all five Latin-script languages write only the text, so none of
                // them changes lineSpacing or position.
                skillInfoText.text = "Attacks first enemy in each lane.";
            }
            else if (UIScript.frenchMode) {
                // Unlike characters 1, 5, 7 and 8, French for this character does not change the
                // position.
                skillInfoText.text = "Attaque le premier ennemis dans chaque piste.";
            }
            else if (UIScript.spanishMode) {
                skillInfoText.text = "Golpea al primer enemigo de cada fila.";
            }else if (UIScript.portugueseMode) {
                skillInfoText.text = "Ataca o primeiro inimigo em cada pista.";
            }else if (UIScript.germanMode) {
                skillInfoText.text = "Attackiert den ersten Gegner in jeder Spur.";
            }else if (UIScript.koreanMode) {
                // Korean through Simplified Chinese for character 2 follow the same pattern as
                // character 1: write the text, set lineSpacing to 1, and write y = 0.
                skillInfoText.text = "각 레인에서 첫 번째 적 공격.";
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.japaneseMode) {
                skillInfoText.text = "各レーンの最初の敵を攻撃.";
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseTraditionalMode) {
                skillInfoText.text = "攻擊每列上的第一個敵人.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseSimplifiedMode) {
                skillInfoText.text = "攻击每条路上的第一个敌人.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
            
        }
        else if (CharacterList.currentCharSelected == 3)
        {
            // Character 3 has no y = 10 branch in any language, even for its longer French and
            // Spanish texts, so the element stays at y = 0 whichever language is active.
            if (UIScript.englishMode) {
                skillInfoText.text = "Attacks enemies three spaces in front and one to the sides.";
            }
            else if (UIScript.frenchMode) {
                skillInfoText.text = "Attaque les ennemis à distance de trois espaces devant et un de chaque côté.";
            }
            else if (UIScript.spanishMode) {
                // Spanish for character 3 writes only the text, just like French above it.
                skillInfoText.text = "Golpea a los enemigos que se encuentren a tres espacios en frente y un espacio a los lados.";
            }else if (UIScript.portugueseMode) {
                skillInfoText.text = "Ataca inimigos três espaços à frente e um para os lados.";
            }else if (UIScript.germanMode) {
                skillInfoText.text = "Attackiert Gegner drei Räume vor dir und einen zu den Seiten.";
            }else if (UIScript.koreanMode) {
                skillInfoText.text = "전면의 세군데의 공간과 측면의 한 곳에서 적들 공격.";
            // From character 3 onward the Asian-language branches repeat the character 1 pattern
            // unchanged; only the strings differ.
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.japaneseMode) {
                skillInfoText.text = "正面の3つのスペースと側面の1つのスペースの敵を攻撃.";
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
            else if (UIScript.chineseTraditionalMode) {
                skillInfoText.text = "攻擊前面三格和兩側一格的敵人.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
            else if (UIScript.chineseSimplifiedMode) {
                skillInfoText.text = "攻击你面前三个间隔的敌人以及左右一个间隔的敌人.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
            
        }
        else if (CharacterList.currentCharSelected == 4)
        {
            // Character 4 also never raises the element. Its Latin branches write only text, and
            // its Asian branches set lineSpacing 1 and y 0.
            if (UIScript.englishMode) {
                skillInfoText.text = "Attacks and pushes back all enemies in a straight line.";
            }
            else if (UIScript.frenchMode) {
                skillInfoText.text = "Attaque et repousse tous les ennemis dans une ligne droite.";
            }
            else if (UIScript.spanishMode) {
                skillInfoText.text = "Golpea y hace retroceder a todos los enemigos en una fila recta.";
            }else if (UIScript.portugueseMode) {
                skillInfoText.text = "Ataca e empurra para trás todos os inimigos em uma linha reta.";
            }else if (UIScript.germanMode) {
                skillInfoText.text = "Attackiert alle Gegner in einer geraden Reihe und schiebt diese zurück.";
            }else if (UIScript.koreanMode) {
                // Only the written string distinguishes this Korean branch from its counterparts
                // for other characters; lineSpacing and position are handled the same way.
                skillInfoText.text = "직선으로 모든 적들 공격 및 경계 넓힘.";
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.japaneseMode) {
                skillInfoText.text = "一直線の敵をすべて攻撃し押し返す.";
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseTraditionalMode) {
                skillInfoText.text = "攻擊排成一列的所有敵人并把他們向後推.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseSimplifiedMode) {
                skillInfoText.text = "攻击并击退一条直线上的所有敌人.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
            
        }
        else if (CharacterList.currentCharSelected == 5)
        {
            // Character 5 is one of four characters (1, 5, 7 and 8) where both French and Spanish
            // set y = 10. Character 10 does so for Spanish only.
            if (UIScript.englishMode) {
                skillInfoText.text = "Attacks enemies three spaces in front and two in adjacent lanes.";
            }
            else if (UIScript.frenchMode) {
                skillInfoText.text = "Attaque les ennemis à distance de trois espaces devant et deux dans les pistes adjacentes.";
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				// Example: with anchoredPosition at (x, 0) after the reset, this write leaves (x,
				// 10), with x taken from the copy unchanged.
				moveChange.y = 10;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
            else if (UIScript.spanishMode) {
                skillInfoText.text = "Golpea a los enemigos que se encuentren a tres espacios en frente y a dos en las filas adyacentes.";
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				// The Spanish branch raises the text by the same 10 units as French, so switching
				// between the two for this character does not move the element.
				moveChange.y = 10;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.portugueseMode) {
                // Portuguese leaves the position unchanged even for this longer description, so y
                // stays at 0.
                skillInfoText.text = "Ataca inimigos três espaços à frente e dois em pistas adjacentes.";
            }else if (UIScript.germanMode) {
                skillInfoText.text = "Attackiert Gegner drei Räume nach vorne und zwei in angrenzenden Spuren.";
            }else if (UIScript.koreanMode) {
                skillInfoText.text = "전면의 세군데의 공간과 인접한 레인의 두군데에서 적들 공격.";
            // For character 5, the Korean branch resets lineSpacing to 1 and leaves y at 0, even
            // though French and Spanish for this character move to 10.
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.japaneseMode) {
                skillInfoText.text = "正面の3つのスペースと隣接レーンの２つのスペースの敵を攻撃.";
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseTraditionalMode) {
                skillInfoText.text = "攻擊前面三格和相鄰列兩格的敵人.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseSimplifiedMode) {
                skillInfoText.text = "攻击你面前三个间隔的敌人以及临近路上两个间隔的敌人.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
            
        }
        else if (CharacterList.currentCharSelected == 6)
        {
            // Character 6 matches characters 2, 3 and 4: Latin-script texts only write the string,
            // and Asian-language branches set lineSpacing and y.
            if (UIScript.englishMode) {
                skillInfoText.text = "Builds turrets that attack first enemy in front of them.";
            }
            else if (UIScript.frenchMode) {
                skillInfoText.text = "Construit des tourelles qui attaquent le premier ennemis devant elles.";
            }
            else if (UIScript.spanishMode) {
                skillInfoText.text = "Construye torretas que golpean al primer enemigo en frente de ellas.";
            }else if (UIScript.portugueseMode) {
                skillInfoText.text = "Constrói torres que atacam o primeiro inimigo na frente delas.";
            }else if (UIScript.germanMode) {
                skillInfoText.text = "Baut Türme, die den ersten Gegner vor ihnen attackieren.";
            }else if (UIScript.koreanMode) {
                skillInfoText.text = "그들 앞에서 첫 번째 적들 공격하는 작은 탑 구축.";
            // Korean for character 6 sets lineSpacing and y exactly as for the neighbouring
            // characters.
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
            else if (UIScript.japaneseMode) {
                skillInfoText.text = "正面の最初の敵を攻撃する砲塔を構築.";
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseTraditionalMode) {
                skillInfoText.text = "建築一些塔樓來攻擊樓前的第一個敵人.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseSimplifiedMode) {
                skillInfoText.text = "建立会攻击第一个靠近它的敌人的塔楼.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
        }
        else if (CharacterList.currentCharSelected == 7)
        {
            // For character 7, English, Portuguese and German write only the text, while French
            // and Spanish raise the element to y = 10.
            if (UIScript.englishMode) {
                skillInfoText.text = "Attacks enemy in front and enemies horizontal and vertical to that target.";
            }
            else if (UIScript.frenchMode) {
                skillInfoText.text = "Attaque les ennemis devant et les ennemis à l'horizontale et à la verticale de cette cible.";
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				// Same 10-unit raise as for characters 1, 5 and 8. The reset at the top of Update
				// brings it back to 0 as soon as the character or language changes.
				moveChange.y = 10;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
            else if (UIScript.spanishMode) {
                skillInfoText.text = "Golpea a los enemigos en frente y a los enemigos alineados horizontal y verticalmente con el objetivo.";
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 10;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.portugueseMode) {
                skillInfoText.text = "Ataca inimigos à frente e inimigos na horizontal e vertical desse destino.";
            }else if (UIScript.germanMode) {
                skillInfoText.text = "Attackiert alles Gegner vorne und Gegner horizontal und vertikal zu dem ersten Ziel.";
            }else if (UIScript.koreanMode) {
                skillInfoText.text = "적들은 한 줄로 공격 및 적들을 해당 목표에 수평과 수직으로 공격.";
            // The Asian-language branches for character 7 end each frame at y = 0, so moving from
            // French to Korean here drops the element by 10.
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.japaneseMode) {
                skillInfoText.text = "正面の敵とその標的に対して水平と垂直な敵を攻撃.";
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseTraditionalMode) {
                skillInfoText.text = "攻擊前面的敵人以及目標橫向和縱向的所有敵人.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseSimplifiedMode) {
                skillInfoText.text = "攻击在前方的敌人和以这个敌人为基准水平线和垂直线上的敌人.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
        }
        else if (CharacterList.currentCharSelected == 8)
        {
            // Character 8 uses the same layout rules as character 7: French and Spanish go to y =
            // 10, and Korean through Simplified Chinese set lineSpacing 1 with y = 0.
            if (UIScript.englishMode) {
                skillInfoText.text = "Attacks all enemies in a line and enemies horizontal to the first target.";
            }
            else if (UIScript.frenchMode) {
                skillInfoText.text = "Attaque tous les ennemis dans une ligne et les ennemis à l'horizontale de la première cible.";
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				// Example: moving from character 7 to 8 in French leaves the element at y = 10
				// across the change, because both frames end with this same write.
				moveChange.y = 10;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
            else if (UIScript.spanishMode) {
                skillInfoText.text = "Golpea a todos los enemigos en fila y a los enemigos alineados horizontalmente con el primer objetivo.";
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 10;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.portugueseMode) {
                skillInfoText.text = "Ataca todos os inimigos em uma linha e inimigos na horizontal do primeiro alvo.";
            }else if (UIScript.germanMode) {
                skillInfoText.text = "Attackiert alle Gegner in einer Reihe und Gegner horizontal zu dem ersten Ziel.";
            }else if (UIScript.koreanMode) {
                skillInfoText.text = "적들은 한 줄로 공격 및 적들을 첫 번째 목표에 수평으로 공격.";
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.japaneseMode) {
                skillInfoText.text = "1本線の敵とその最初の標的に対して水平な敵を攻撃.";
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseTraditionalMode) {
                skillInfoText.text = "攻擊排成一列的所有敵人以及與第一個目標同一橫排的所有敵人.";
                GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseSimplifiedMode) {
                skillInfoText.text = "攻击一条线上的所有敌人和以第一个敌人为基准的所有水平线上的敌人.";
                GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
            
        }
        else if (CharacterList.currentCharSelected == 9)
        {
            // Character 9, like characters 3, 4 and 6, has no branch that sets y = 10, so the
            // Latin-script texts stay at 0.
            if (UIScript.englishMode) {
                skillInfoText.text = "Attacks enemies three spaces in front.";
            }
            else if (UIScript.frenchMode) {
                skillInfoText.text = "Attaque les ennemis à distance de trois espaces devant.";
            }
            else if (UIScript.spanishMode) {
                skillInfoText.text = "Golpea a los enemigos que se encuentren a tres espacios en frente.";
            }else if (UIScript.portugueseMode) {
                skillInfoText.text = "Ataca inimigos três espaços à frente.";
            }else if (UIScript.germanMode) {
                skillInfoText.text = "Attackiert Gegner drei Räume nach vorne.";
            }else if (UIScript.koreanMode) {
                skillInfoText.text = "전면 세군데의 공간에서 적들 공격.";
            // Korean for character 9 again sets lineSpacing 1 and y = 0, matching every
            // Asian-language branch from character 1 onward.
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.japaneseMode) {
                skillInfoText.text = "正面の3つのスペースの敵を攻撃.";
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseTraditionalMode) {
                skillInfoText.text = "攻擊前面三格的敵人.";
                GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseSimplifiedMode) {
                skillInfoText.text = "攻击前方三个间隔外的所有敌人.";
                GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
            
        }
        else if (CharacterList.currentCharSelected == 10)
        {
            if (UIScript.englishMode) {
                skillInfoText.text = "Attacks first enemy and all enemies beside or behind that enemy.";
            }
            else if (UIScript.frenchMode) {
                // For character 10, only Spanish moves the element to y = 10; French leaves it
                // at 0.
                skillInfoText.text = "Attaque le premier ennemis et tous les ennemis à côté ou derrière cet ennemis.";
            }
            else if (UIScript.spanishMode) {
                // Spanish is the only language that raises character 10's text. Switching to
                // French drops it back to y = 0 on the next frame through the reset, since the
                // French branch writes no position.
                skillInfoText.text = "Golpea al primer enemigo y a todos los enemigos que se encuentren junto o detrás de ese enemigo.";
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 10;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.portugueseMode) {
                skillInfoText.text = "Ataca o primeiro inimigo e todos os inimigos ao lado ou atrás desse inimigo.";
            }else if (UIScript.germanMode) {
                skillInfoText.text = "Attackiert den ersten Gegner und alle Gegner neben oder hinter diesem Gegner.";
            }else if (UIScript.koreanMode) {
                skillInfoText.text = "첫 번째 적과 옆 또는 그 적 뒤의 모든 적들 공격.";
            // Character 10's Asian-language branches follow the shared pattern of text,
            // lineSpacing 1 and y = 0.
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.japaneseMode) {
                skillInfoText.text = "最初の敵とその側面と背後のすべての敵を攻撃.";
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseTraditionalMode) {
                skillInfoText.text = "攻擊第一個敵人以及在這個敵人旁邊或身後的所有敵人.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseSimplifiedMode) {
                skillInfoText.text = "攻击第一个敌人以及他旁边或后方的所有敌人.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
            
        }
        else if (CharacterList.currentCharSelected == 11)
        {
            // Character 11 has the shortest texts, but the Asian-language branches still set
            // lineSpacing and y, so switching to them resets any earlier line spacing.
            if (UIScript.englishMode) {
                // Each Latin-script branch for character 11 writes only the text, so it stays at y
                // = 0 and keeps the last lineSpacing.
                skillInfoText.text = "Attacks all enemies.";
            }
            else if (UIScript.frenchMode) {
                skillInfoText.text = "Attaque tous les ennemis.";
            }
            else if (UIScript.spanishMode) {
                skillInfoText.text = "Ataca a todos los enemigos.";
            }else if (UIScript.portugueseMode) {
                skillInfoText.text = "Ataca todos os inimigos.";
            }else if (UIScript.germanMode) {
                skillInfoText.text = "Attackiert alle Gegner.";
            }else if (UIScript.koreanMode) {
                // For character 11, the Korean branch sets lineSpacing and y just as for
                // characters 1 to 10.
                skillInfoText.text = "모든 적들 공격.";
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.japaneseMode) {
                skillInfoText.text = "すべての敵を攻撃.";
            GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseTraditionalMode) {
                skillInfoText.text = "攻擊所有敵人.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }else if (UIScript.chineseSimplifiedMode) {
                // Character 11 is the last branch in the chain. A currentCharSelected of 12 or
                // more matches nothing, so the last written text and lineSpacing stay in place and
                // y is 0 from the reset.
                skillInfoText.text = "攻击所有敌人.";
                 GetComponent<Text>().lineSpacing = 1;
				var moveChange = GetComponent<RectTransform>().anchoredPosition;
				moveChange.y = 0;
				GetComponent<RectTransform>().anchoredPosition = moveChange;
            }
            
        }

    }
}
