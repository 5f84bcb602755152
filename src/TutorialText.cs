/*
 * Shows one tutorial caption per step, choosing the wording from the static stage number
 * UIScript.tutorialStage and whichever UIScript language flag is set. Start caches the Text
 * component on this object, and Update rewrites its text every frame, so the caption follows a
 * stage or language change on the next frame without any call from elsewhere. Stages 1 to 11 each
 * have one line in nine languages; any other stage value, or no language flag set, leaves the
 * previous text showing. Font face and size are changed only in stage 1, and those settings then
 * stay in place through the later stages.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class TutorialText : MonoBehaviour
{
    [NonSerialized]
    public static bool disableText;
    /// <summary>
    /// Filled in Start from this object's own Text component, so any value assigned in the
    /// Inspector is replaced; Update writes every caption through it.
    /// </summary>
    public Text skillText;

    // Start is called before the first frame update
    public virtual void Start()
    {
        // Unity runs Start before the first Update, so skillText is set before any caption is
        // written; if the object has no Text component, GetComponent returns null and every later
        // assignment to skillText.text throws.
        skillText = GetComponent<Text>();        
    }

    // Update is called once per frame
    public virtual void Update()
    {
        // The first language flag that is set wins.
        
        if(UIScript.tutorialStage == 1)
        {
            // English is tested before every other flag, so it wins whenever it is set together
            // with another language; this branch leaves the font and font size as the component
            // already has them.
            if(UIScript.englishMode)
            {
                // Written every frame while stage 1 is active, so text set on this component by
                // other code is overwritten on the next frame.
                skillText.text = "Welcome to Swap Cops.";
            }
            else if(UIScript.frenchMode)
            {
                // French
                skillText.text = "Bienvenue à SWAP COPS.";
                // GetComponent returns the same Text that Start stored in skillText. No later
                // stage resets the size, so 60 stays in force for the rest of the tutorial.
                GetComponent<Text>().fontSize = 60;   
            }
            else if(UIScript.spanishMode)
            {
                // Spanish
                skillText.text = "Bienvenido a Swap Cops.";
                // Same size of 60 as the French branch, kept through stages 2 to 11.
                GetComponent<Text>().fontSize = 60;      
            }    
            else if(UIScript.portugueseMode)
            {
                // Portuguese
                skillText.text = "Bem-vindo ao Swap Cops.";
                // Same size of 60, also never reset later.
                GetComponent<Text>().fontSize = 60;      
            }   
            else if(UIScript.germanMode)
            {
                // German
                skillText.text = "Willkommen bei Swap Cops.";
                // Same size of 60, also never reset later.
                GetComponent<Text>().fontSize = 60;      
            }  
            else if(UIScript.koreanMode)
            {
                // Korean
                GetComponent<Text>().font = Resources.Load("UNDOTUM") as Font;
                // The font is swapped before the text is set. Resources.Load looks the asset up by
                // name under a Resources folder, and the "as Font" cast gives null if the asset is
                // missing or is not a font. The font stays assigned for all later stages.
                skillText.text = "Swap Cops에 오신 걸 환영합니다";   
            }       
            else if(UIScript.japaneseMode)
            {
                // Japanese
                GetComponent<Text>().font = Resources.Load("KOCHI-GOTHIC-SUBST") as Font;
                // Japanese uses its own font asset, loaded the same way as the Korean one and kept
                // for the later stages.
                skillText.text = "Swap Copsへようこそ";      
            }        
            else if(UIScript.chineseTraditionalMode)
            {
                // Chinese Traditional
                GetComponent<Text>().font = Resources.Load("SIMHEI") as Font;
                // Both Chinese branches load the same font asset name, so switching between
                // traditional and simplified needs no other font change.
                skillText.text = "歡迎來到《交換警察》";      
            }   

            else if(UIScript.chineseSimplifiedMode)
            {
                // Chinese Simplified
                GetComponent<Text>().font = Resources.Load("SIMHEI") as Font;
                // Last language in the order; if none of the nine flags is true, the stage 1
                // branch changes nothing and the text stays as it was.
                skillText.text = "欢迎来到交换警察";      
            }              
        }

        else if(UIScript.tutorialStage == 2)
        {
            // Stage 2 follows the same language order but sets the text only. The font and size
            // picked in stage 1 carry over, so a language switched after stage 1 keeps the earlier
            // font and size.
            if(UIScript.englishMode)
            {
                skillText.text = "Your team consists of four characters.";
            }
            else if(UIScript.frenchMode)
            {
                // Text only; the size of 60 from stage 1 still applies here.
                skillText.text = "Votre équipe consiste en quatre personnages.";
            }  
            else if(UIScript.spanishMode)
            {
                skillText.text = "Tu equipo está formado por 4 personajes.";
            }  
            else if(UIScript.portugueseMode)
            {
                skillText.text = "Sua equipe é composta por quatro personagens.";
            }    
            else if(UIScript.germanMode)
            {
                skillText.text = "Dein Team besteht aus vier Charakteren.";
            }       
            else if(UIScript.koreanMode)
            {
                skillText.text = "팀은 4개의 캐릭터로 구성됩니다";
            }    
            else if(UIScript.japaneseMode)
            {
                skillText.text = "チームは、4つのキャラクターで構成されます";
            }                            
            else if(UIScript.chineseTraditionalMode)
            {
                skillText.text = "您的隊伍包含4個角色";
            }         
            else if(UIScript.chineseSimplifiedMode)
            {
                skillText.text = "你的团队由四个角色组成";
            }  
        }

        else if(UIScript.tutorialStage == 3)
        {
            // Stage 3 explains the three front positions; like every stage after the first, it
            // changes only the caption.
            if(UIScript.englishMode)
            {
                skillText.text = "Three battle in the front.";
            }
            else if(UIScript.frenchMode)
            {
                skillText.text = "Trois combats devant.";
            }  
            else if(UIScript.spanishMode)
            {
                skillText.text = "Tres batallas en el frente.";
            }  
            else if(UIScript.portugueseMode)
            {
                skillText.text = "Três batalham na frente.";
            }    
            else if(UIScript.germanMode)
            {
                skillText.text = "Drei kämpfen vorne.";
            }    
            else if(UIScript.koreanMode)
            {
                skillText.text = "전면에 세개의 전투";
            }        
            else if(UIScript.japaneseMode)
            {
                skillText.text = "3人は前で戦い";
            }                    
            else if(UIScript.chineseTraditionalMode)
            {
                skillText.text = "前面有三場戰鬥";
            }     
            else if(UIScript.chineseSimplifiedMode)
            {
                skillText.text = "前方有三个战役";
            }   
        }

        else if (UIScript.tutorialStage == 4)
        {
            // Stage 4 covers the single back position that heals, which with the three front ones
            // from stage 3 makes the four-member team named in stage 2.
            if(UIScript.englishMode)
            {
                skillText.text = "One HEALS in the back.";
            }
            else if(UIScript.frenchMode)
            {
                skillText.text = "Un GUÉRIT derrière.";
            }  
            else if(UIScript.spanishMode)
            {
                skillText.text = "Uno SE CURA en la parte de atrás.";
            }      
            else if(UIScript.portugueseMode)
            {
                skillText.text = "Um CURA na parte de trás.";
            }       
            else if(UIScript.germanMode)
            {
                skillText.text = "Einer HEILT von hinten.";
            }      
            else if(UIScript.koreanMode)
            {
                skillText.text = "뒷면에 하나의 힐스";
            }      
            else if(UIScript.japaneseMode)
            {
                skillText.text = "1人は後ろで回復";
            }                  
            else if(UIScript.chineseTraditionalMode)
            {
                skillText.text = "一個醫生在後面";
            }    
            else if(UIScript.chineseSimplifiedMode)
            {
                skillText.text = "后方一个警察正在恢复体力";
            }      
        }        

        else if (UIScript.tutorialStage == 5)
        {
            // Stage 5 is the first instruction to act: tap a front cop. This class only reads
            // tutorialStage and never changes it, so moving on to stage 6 is driven from outside
            // this class.
            if(UIScript.englishMode)
            {
                skillText.text = "Tap a cop in front to SWAP.";
            }
            else if(UIScript.frenchMode)
            {
                skillText.text = "Appuyez sur un policier devant pour ÉCHANGER.";
            }            
            else if(UIScript.spanishMode)
            {
                skillText.text = "Presiona sobre un poli en el frente para INTERCAMBIAR.";
            }           
            else if(UIScript.portugueseMode)
            {
                skillText.text = "Toque em um policial em frente para TROCAR.";
            }       
            else if(UIScript.germanMode)
            {
                skillText.text = "Tippe auf einen Cop vorne um zu TAUSCHEN.";
            }    
            else if(UIScript.koreanMode)
            {
                skillText.text = "전면의 경찰을 눌러 스왑";
            }       
            else if(UIScript.japaneseMode)
            {
                skillText.text = "前の警官をタップしてスワップ";
            }                   
            else if(UIScript.chineseTraditionalMode)
            {
                skillText.text = "點擊前面的一個警察來交換";
            }     
            else if(UIScript.chineseSimplifiedMode)
            {
                skillText.text = "轻拍在前面的一个警察进行交换";
            }              
        }

        else if (UIScript.tutorialStage == 6)
        {
            // Stage 6 describes the result of that tap: the tapped front cop trades places with
            // the one in the back.
            if(UIScript.englishMode)
            {
                skillText.text = "This SWAPS the cop with the one in the back.";
            }
            else if(UIScript.frenchMode)
            {
                skillText.text = "Ceci ÉCHANGE le policier avec un de derrière.";
            }
            else if(UIScript.spanishMode)
            {
                skillText.text = "Esto INTERCAMBIA al poli con el que está detrás.";
            }    
            else if(UIScript.portugueseMode)
            {
                skillText.text = "Isto TROCA o policial com o de trás.";
            }         
            else if(UIScript.germanMode)
            {
                skillText.text = "Dadurch wird der Cop mit dem Hinteren GETAUSCHT.";
            }                          
            else if(UIScript.koreanMode)
            {
                skillText.text = "이는 뒤에 있는 경찰과 스왑";
            }     
            else if(UIScript.japaneseMode)
            {
                skillText.text = "これで前の警官と後ろの警官をスワップします";
            }                 
            else if(UIScript.chineseTraditionalMode)
            {
                skillText.text = "這一次是交換後面的警察";
            }       
            else if(UIScript.chineseSimplifiedMode)
            {
                skillText.text = "让这个警察和后面的一个进行交换";
            }                     
        }

        else if (UIScript.tutorialStage == 7)
        {
            // Stage 7 ties swapping to skills: a cop that is swapped uses its skill.
            if(UIScript.englishMode)
            {
                skillText.text = "When a cop is SWAPPED, they will use their skill.";
            }
            else if(UIScript.frenchMode)
            {
                skillText.text = "Quand un policier est ÉCHANGÉ, ils utiliseront leur technique.";
            }
            else if(UIScript.spanishMode)
            {
                skillText.text = "Cuando se INTERCAMBIA a un poli, usarán su habilidad.";
            }    
            else if(UIScript.portugueseMode)
            {
                skillText.text = "Quando um policial é TROCADO, eles vão usar a habilidade dele.";
            }         
            else if(UIScript.germanMode)
            {
                skillText.text = "Wird ein Cop getauscht, setzt er seine Fähigkeit ein.";
            }                          
            else if(UIScript.koreanMode)
            {
                skillText.text = "경찰이 스왑된 경우, 그들은 해당 기술 사용하게 됨";
            }  
            else if(UIScript.japaneseMode)
            {
                skillText.text = "警官はスワップされた際、そのスキルを使用します";
            }             
            else if(UIScript.chineseTraditionalMode)
            {
                skillText.text = "一個警察交換后，將使用技能";
            }           
            else if(UIScript.chineseSimplifiedMode)
            {
                skillText.text = "当一个警察被交换了，他们将使用他们的技能";
            }                                 
        }

        else if (UIScript.tutorialStage == 8)
        {
            // Stage 8 repeats the tap instruction from stage 5 with "again" wording, so the two
            // stages have separate captions even though the action is the same.
            if(UIScript.englishMode)
            {
                skillText.text = "Tap again on a front cop to SWAP.";
            }
            else if(UIScript.frenchMode)
            {
                skillText.text = "Appuyez à nouveau sur un policier devant pour ÉCHANGER.";
            }        
            else if(UIScript.spanishMode)
            {
                skillText.text = "Presiona de nuevo sobre un poli del frente para INTERCAMBIAR.";
            }             
            else if(UIScript.portugueseMode)
            {
                skillText.text = "Toque novamente em um policial de frente para TROCAR.";
            }                       
            else if(UIScript.germanMode)
            {
                skillText.text = "Tippe erneut auf einen vorderen Cop um zu TAUSCHEN.";
            }                    
            else if(UIScript.koreanMode)
            {
                skillText.text = "전면의 경찰을 다시 눌러 스왑";
            }                    
            else if(UIScript.japaneseMode)
            {
                skillText.text = "前の警官をもう一度タップしてスワップ";
            }                                
            else if(UIScript.chineseTraditionalMode)
            {
                skillText.text = "再次點擊前面的警察來交換";
            }     
            else if(UIScript.chineseSimplifiedMode)
            {
                skillText.text = "再拍一个前面的警察进行交换";
            }                        
        }

        else if (UIScript.tutorialStage == 9)
        {
            // Stage 9 adds the back cop as a tap target.
            if(UIScript.englishMode)
            {
                skillText.text = "You can also tap on the cop in the back.";
            }
            else if(UIScript.frenchMode)
            {
                skillText.text = "Vous pouvez aussi appuyer sur le policier de derrière.";
            }          
            else if(UIScript.spanishMode)
            {
                skillText.text = "También puedes presionar sobre el poli de detrás.";
            }                      
            else if(UIScript.portugueseMode)
            {
                skillText.text = "Você também pode tocar no policial de trás.";
            }                                   
            else if(UIScript.germanMode)
            {
                skillText.text = "Du kannst auch auf den Cop hinten tippen.";
            }                     
            else if(UIScript.koreanMode)
            {
                skillText.text = "또한 뒤에 있는 경찰 누르기도 가능";
            }      
            else if(UIScript.japaneseMode)
            {
                skillText.text = "後ろの警官をタップすることも可能です";
            }                         
            else if(UIScript.chineseTraditionalMode)
            {
                skillText.text = "您也可以點擊後面的警察";
            }          
            else if(UIScript.chineseSimplifiedMode)
            {
                skillText.text = "你也可以拍后面的警察";
            }                                 
        }

        else if (UIScript.tutorialStage == 10)
        {
            // Stage 10 covers idle behaviour: the cops hold position and fire basic attacks.
            if(UIScript.englishMode)
            {
                skillText.text = "Your cops will stay put and fire basic attacks.";
            }
            else if(UIScript.frenchMode)
            {
                skillText.text = "Vos policiers resteront immobiles et lanceront des attaques de base.";
            }           
            else if(UIScript.spanishMode)
            {
                skillText.text = "Tus policías permanecerán y dispararán ataques básicos.";
            }                     
            else if(UIScript.portugueseMode)
            {
                skillText.text = "Seu policiais vão parar e disparar ataques básicos.";
            }                                   
            else if(UIScript.germanMode)
            {
                skillText.text = "Deine Cops werden sich nicht rühren und Standardattacken abfeuern.";
            }                   
            else if(UIScript.koreanMode)
            {
                skillText.text = "경찰은 가만히 있게되며 기초 공격 발사 예정";
            }         
            else if(UIScript.japaneseMode)
            {
                skillText.text = "警官は動かずに基本的な攻撃を行います";
            }                    
            else if(UIScript.chineseTraditionalMode)
            {
                skillText.text = "您的警察會留在原地并發出基礎攻擊";
            }           
            else if(UIScript.chineseSimplifiedMode)
            {
                skillText.text = "你的警察将在原地不动并进行基本攻击";
            }                                     
        }

        else if (UIScript.tutorialStage == 11)
        {
            // Stage 11 is the final caption. No branch exists past it, so a stage value above 11
            // leaves this text on screen.
            if(UIScript.englishMode)
            {
                skillText.text = "You're ready! Let's go!";
            }
            else if(UIScript.frenchMode)
            {
                skillText.text = "Vous êtes prêt! Allons-y!";
            }        
            else if(UIScript.spanishMode)
            {
                skillText.text = "¡Estas listo!¡Vamos!";
            }               
            else if(UIScript.portugueseMode)
            {
                skillText.text = "Você está pronto! Vamos!";
            }        
            else if(UIScript.germanMode)
            {
                skillText.text = "Du bist soweit! Los geht’s!";
            }       
            else if(UIScript.koreanMode)
            {
                skillText.text = "당신은 준비되었습니다! 갑시다!";
            }       
            else if(UIScript.japaneseMode)
            {
                skillText.text = "準備完了！レッツゴー！";
            }                        
            else if(UIScript.chineseTraditionalMode)
            {
                skillText.text = "準備好了！出發！";
            }               
            else if(UIScript.chineseSimplifiedMode)
            {
                skillText.text = "你准备好了！让我们开始吧！";
            }                   
        }
    }
}
