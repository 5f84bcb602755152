/*
 * Writes the confirmation message for a shop item each frame, choosing first by UIScript.shopItem
 * and then by the first active language flag. Item 1 reports double coins on all rewards. Items 2
 * to 5 report 2,000, 6,000, 15,000 and 35,000 coins added. Items 6 and 7 report 3 and 10 revives
 * added, using the same item numbers ShopImage uses for its icon. The method only sets text and
 * changes no counts.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[System.Serializable] 
public class ShopText : MonoBehaviour {
    /// <summary>
    /// Public, but Start overwrites it with the Text on this object, so an Inspector assignment is
    /// not kept.
    /// </summary>
    public Text missionText;
    // Use this for initialization
    public virtual void Start() {
        // Unity calls Start before the first Update, so missionText is set before any write.
        missionText = GetComponent<Text>();

    } 

    // Update is called once per frame
    public virtual void Update() {

        // The first matching language in the fixed order wins.

        if (UIScript.shopItem == 1) {
            // Item 1 shows the double-coins message. If no language flag is set, the text keeps
            // its previous value.
            if (UIScript.englishMode) {

                missionText.text = "YOU WILL NOW RECEIVE DOUBLE THE COINS FOR ALL REWARDS!";
            } else if (UIScript.frenchMode) {

                // Unlike SelectText, no branch here changes fontSize, so the longer translations
                // rely on the Text component's own size and overflow settings.
                missionText.text = "VOUS ALLEZ RECEVOIR LE DOUBLE DE PIÈCES POUR TOUTES LES RÉCOMPENSES!";

            } else if (UIScript.spanishMode) {

                missionText.text = "¡AHORA RECIBIRÁS EL DOBLE DE MONEDAS PARA TODAS LAS RECOMPENSAS!";
            } else if (UIScript.portugueseMode) {
                missionText.text = "AGORA VOCÊ VAI RECEBER O DOBRO DE MOEDAS PARA TODOS OS PRÊMIOS!";

            } else if (UIScript.germanMode) {

                missionText.text = "DU WIRST JETZT FÜR ALLE BELOHNUNGEN DIE DOPPELTE ANZAHL MÜNZEN ERHALTEN!";
            } else if (UIScript.koreanMode) {

                missionText.text = "지금 모든 보상에 대해 코인을 더블로 받을 수 있습니다!";
            } else if (UIScript.japaneseMode) {

                missionText.text = "報酬につきコインを2倍獲得することになります！";
            } else if (UIScript.chineseTraditionalMode) {

                missionText.text = "現在您所有的獎勵都將收到雙倍游戲幣！";
            } else if (UIScript.chineseSimplifiedMode) {

                missionText.text = "你现在将得到双倍金币作为奖励！";
            }
        } else if (UIScript.shopItem == 2) {
            // Items 2 to 5 share one message shape and differ only in the coin count, 2,000 here.
            if (UIScript.englishMode) {

                // The amounts are fixed text, so changing a shop amount means editing all nine
                // language strings for that item.
                missionText.text = "2,000 COINS ADDED!";
            } else if (UIScript.frenchMode) {

                missionText.text = "2,000 PIÈCES AJOUTÉES!";

            } else if (UIScript.spanishMode) {

                missionText.text = "2,000 MONEDAS AÑADIDAS!";
            } else if (UIScript.portugueseMode) {
                missionText.text = "2,000 MOEDAS ADICIONADAS!";

            } else if (UIScript.germanMode) {

                missionText.text = "2,000 MÜNZEN HINZUGEFÜGT!";
            } else if (UIScript.koreanMode) {

                missionText.text = "2,000 코인 추가됨!";
            } else if (UIScript.japaneseMode) {

                missionText.text = "2,000 コインが追加されました!";
            } else if (UIScript.chineseTraditionalMode) {

                missionText.text = "2,000 游戲幣增加!";
            } else if (UIScript.chineseSimplifiedMode) {

                missionText.text = "2,000 金币增加";
            }
        } else if (UIScript.shopItem == 3) {
            // Item 3 shows 6,000 coins.
            if (UIScript.englishMode) {

                missionText.text = "6,000 COINS ADDED!";
            } else if (UIScript.frenchMode) {

                missionText.text = "6,000 PIÈCES AJOUTÉES!";

            } else if (UIScript.spanishMode) {

                missionText.text = "6,000 MONEDAS AÑADIDAS!";
            } else if (UIScript.portugueseMode) {
                missionText.text = "6,000 MOEDAS ADICIONADAS!";

            } else if (UIScript.germanMode) {

                missionText.text = "6,000 MÜNZEN HINZUGEFÜGT!";
            } else if (UIScript.koreanMode) {

                missionText.text = "6,000 코인 추가됨!";
            } else if (UIScript.japaneseMode) {

                missionText.text = "6,000 コインが追加されました!";
            } else if (UIScript.chineseTraditionalMode) {

                missionText.text = "6,000 游戲幣增加!";
            } else if (UIScript.chineseSimplifiedMode) {

                missionText.text = "6,000 金币增加";
            }
        } else if (UIScript.shopItem == 4) {
            // Item 4 shows 15,000 coins.
            if (UIScript.englishMode) {

                missionText.text = "15,000 COINS ADDED!";
            } else if (UIScript.frenchMode) {

                missionText.text = "15,000 PIÈCES AJOUTÉES!";

            } else if (UIScript.spanishMode) {

                missionText.text = "15,000 MONEDAS AÑADIDAS!";
            } else if (UIScript.portugueseMode) {
                missionText.text = "15,000 MOEDAS ADICIONADAS!";

            } else if (UIScript.germanMode) {

                missionText.text = "15,000 MÜNZEN HINZUGEFÜGT!";
            } else if (UIScript.koreanMode) {

                missionText.text = "15,000 코인 추가됨!";
            } else if (UIScript.japaneseMode) {

                missionText.text = "15,000 コインが追加されました!";
            } else if (UIScript.chineseTraditionalMode) {

                missionText.text = "15,000 游戲幣增加!";
            } else if (UIScript.chineseSimplifiedMode) {

                missionText.text = "15,000 金币增加";
            }
        } else if (UIScript.shopItem == 5) {
            // Item 5 shows 35,000 coins, the largest coin amount in this list.
            if (UIScript.englishMode) {

                missionText.text = "35,000 COINS ADDED!";
            } else if (UIScript.frenchMode) {

                missionText.text = "35,000 PIÈCES AJOUTÉES!";

                

            } else if (UIScript.spanishMode) {

                missionText.text = "35,000 MONEDAS AÑADIDAS!";
            } else if (UIScript.portugueseMode) {
                missionText.text = "35,000 MOEDAS ADICIONADAS!";

            } else if (UIScript.germanMode) {

                missionText.text = "35,000 MÜNZEN HINZUGEFÜGT!";
            } else if (UIScript.koreanMode) {

                missionText.text = "35,000 코인 추가됨!";
            } else if (UIScript.japaneseMode) {

                missionText.text = "35,000 コインが追加されました!";
            } else if (UIScript.chineseTraditionalMode) {

                missionText.text = "35,000 游戲幣增加!";
            } else if (UIScript.chineseSimplifiedMode) {

                missionText.text = "35,000 金币增加";
            }
        } else if (UIScript.shopItem == 6) {
            // Item 6 switches from coins to revives, 3 here.
            if (UIScript.englishMode) {

                // Each revive message begins with the count as digits, so the number reads the
                // same in every language.
                missionText.text = "3 REVIVES ADDED!";
            } else if (UIScript.frenchMode) {
                missionText.text = "3 REPRISES AJOUTÉES!";


            } else if (UIScript.spanishMode) {

                missionText.text = "3 RESURECCIONES AÑADIDAS!";
            } else if (UIScript.portugueseMode) {
                missionText.text = "3 RESTAURAÇÕES ADICIONADAS!";

            } else if (UIScript.germanMode) {

                missionText.text = "3 WIEDERBELEBUNGEN HINZUGEFÜGT!";

            } else if (UIScript.koreanMode) {

                missionText.text = "3 회복 추가됨!";
            } else if (UIScript.japaneseMode) {

                missionText.text = "3 リバイブが追加されました!";
            } else if (UIScript.chineseTraditionalMode) {

                missionText.text = "3 復活增加!";
            } else if (UIScript.chineseSimplifiedMode) {

                missionText.text = "3 复活次数增加";
            }
        } else if (UIScript.shopItem == 7) {
            // Item 7 shows 10 revives and is the last value handled. Any other shopItem leaves the
            // message as it was.
            if (UIScript.englishMode) {

                missionText.text = "10 REVIVES ADDED!";
            } else if (UIScript.frenchMode) {
                missionText.text = "10 REPRISES AJOUTÉES!";


            } else if (UIScript.spanishMode) {

                missionText.text = "10 RESURECCIONES AÑADIDAS!";
            } else if (UIScript.portugueseMode) {
                missionText.text = "10 RESTAURAÇÕES ADICIONADAS!";

            } else if (UIScript.germanMode) {

                missionText.text = "10 WIEDERBELEBUNGEN HINZUGEFÜGT!";

            } else if (UIScript.koreanMode) {

                missionText.text = "10 회복 추가됨!";
            } else if (UIScript.japaneseMode) {

                missionText.text = "10 リバイブが追加されました!";
            } else if (UIScript.chineseTraditionalMode) {

                missionText.text = "10 復活增加!";
            } else if (UIScript.chineseSimplifiedMode) {

                missionText.text = "10 复活次数增加";
            }
        }

    }

}
