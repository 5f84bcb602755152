/*
 * Displays the objective label for the current mission type in the active language, and refreshes
 * the text, font and position every frame from flags on UIScript and GameBoard. Mission types up
 * to 3 share one label, and types 4, 5 and 6 each have their own; any other type keeps the
 * previous text. Language flags are tested in a fixed order with English first, and the first true
 * flag decides the string. For Korean, Japanese and both Chinese modes the label is also moved to
 * an anchored y of 11.
 */
using UnityEngine;

using UnityEngine.UI;

[System.Serializable]
public class MissionText : MonoBehaviour
{

	public Text missionText;
	// Use this for initialization
	public virtual void Start ()
	{
		// Caches the Text used for the label; the font assignments in Update fetch the component
		// again each frame instead of using this field.
		missionText = GetComponent<Text> ();
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		// Both the font and the text are reassigned every frame, so a language switch takes effect
		// on the next frame.
		// Simplified and traditional Chinese share one font. In languages not listed here the font
		// is left as it is.
		if( UIScript.chineseSimplifiedMode || UIScript.chineseTraditionalMode ) {
			// The asset is loaded from a Resources folder on every frame. If it is missing or is
			// not a Font, the cast gives null and null is assigned.
			GetComponent<Text>().font = (Resources.Load("SIMHEI")) as Font;
		} else if( UIScript.koreanMode ) {
			GetComponent<Text>().font = (Resources.Load("UNDOTUM")) as Font;
		} else if( UIScript.japaneseMode ) {
			GetComponent<Text>().font = (Resources.Load("KOCHI-GOTHIC-SUBST")) as Font;
		}
		// During the tutorial the label is blanked, but the font above has already been chosen.
		if( UIScript.tutorial ) {
			missionText.text = "";
		} else {

			// Any missionType of 3 or less, including zero and negative values, gets the defeat
			// label.
			if (GameBoard.missionType <= 3) {
	
				// If no language flag is true, none of these branches runs and the text set on an
				// earlier frame stays.
				if (UIScript.englishMode) {
		
					missionText.text = "DEFEAT ENEMIES";
				} else {
		
					if (UIScript.frenchMode) {

						missionText.text = "VAINCRE DES ENNEMIS";
					} else {

						if (UIScript.spanishMode) {

							missionText.text = "DERROTAR A LOS ENEMIGOS";
						} else {

							if (UIScript.portugueseMode) {

								missionText.text = "DERROTAR INIMIGOS";
							} else {

								if (UIScript.germanMode) {

									missionText.text = "BESIEGTE GEGNER";
								} else {

									// Only these four languages change the layout: they set the
									// anchored y to 11 and keep x. No branch sets y back, so after
									// a switch to a Latin-script language the label keeps the
									// raised position.
									if (UIScript.koreanMode) {

										missionText.text = "적 패배";
										float y = 11;
				
										// anchoredPosition is a struct property, so the vector is
										// read, changed and written back as a whole.
										Vector2 pos = (GetComponent<RectTransform> ()).anchoredPosition;
										pos.y = y;
										(GetComponent<RectTransform> ()).anchoredPosition = pos;
								
									} else {

										if (UIScript.japaneseMode) {

											missionText.text = "敵を倒す";
											float y = 11;
				
											Vector2 pos = (GetComponent<RectTransform> ()).anchoredPosition;
											pos.y = y;
											(GetComponent<RectTransform> ()).anchoredPosition = pos;
				
										} else {

											if (UIScript.chineseTraditionalMode) {
									
												missionText.text = "打敗敵人";
												float y = 11;
				
												Vector2 pos = (GetComponent<RectTransform> ()).anchoredPosition;
												pos.y = y;
												(GetComponent<RectTransform> ()).anchoredPosition = pos;
									
											} else {

												if (UIScript.chineseSimplifiedMode) {
									
													// Simplified Chinese is tested last, so if both
													// Chinese flags were true the traditional string
													// would be used; both modes use the same font.
													missionText.text = "击败敌人";
													float y = 11;
				
													Vector2 pos = (GetComponent<RectTransform> ()).anchoredPosition;
													pos.y = y;
													(GetComponent<RectTransform> ()).anchoredPosition = pos;
												}
											}
										}
									}
								}
							}
						}
					}
				}
			} else if (GameBoard.missionType == 4) {
		
				// Type 4 follows the same language order and the same layout rule as the defeat
				// label above.
				if (UIScript.englishMode) {
		
					// Labels are fixed literals for each language and are not built from mission
					// data such as the turn count.
					missionText.text = "SURVIVE TURNS";
				} else {
		
					if (UIScript.frenchMode) {

						missionText.text = "TOURS DE SURVIE";
					} else {

						if (UIScript.spanishMode) {

							missionText.text = "SOBREVIVIR TURNOS";
						} else {

							if (UIScript.portugueseMode) {

								missionText.text = "TURNOS DE SOBREVIVÊNCIA";
							} else {

								if (UIScript.germanMode) {

									missionText.text = "ÜBERLEBE RUNDEN";
								} else {

									if (UIScript.koreanMode) {

										missionText.text = "생존 턴";
										float y = 11;
				
										Vector2 pos = (GetComponent<RectTransform> ()).anchoredPosition;
										pos.y = y;
										(GetComponent<RectTransform> ()).anchoredPosition = pos;
								
									} else {

										if (UIScript.japaneseMode) {

											missionText.text = "生き残ります";
											float y = 11;
				
											Vector2 pos = (GetComponent<RectTransform> ()).anchoredPosition;
											pos.y = y;
											(GetComponent<RectTransform> ()).anchoredPosition = pos;
				
										} else {

											if (UIScript.chineseTraditionalMode) {
									
												missionText.text = "通關";
												float y = 11;
				
												Vector2 pos = (GetComponent<RectTransform> ()).anchoredPosition;
												pos.y = y;
												(GetComponent<RectTransform> ()).anchoredPosition = pos;
									
											} else {

												if (UIScript.chineseSimplifiedMode) {
									
													missionText.text = "生还回合";
													float y = 11;
				
													Vector2 pos = (GetComponent<RectTransform> ()).anchoredPosition;
													pos.y = y;
													(GetComponent<RectTransform> ()).anchoredPosition = pos;
												}
											}
										}
									}
								}
							}
						}
					}
				}
			} else if (GameBoard.missionType == 5) {
		
				// For type 5, the traditional and simplified Chinese branches below set the
				// identical string.
				if (UIScript.englishMode) {
		
					missionText.text = "SAVE CIVILIANS";
				} else {
		
					if (UIScript.frenchMode) {

						missionText.text = "SAUVEZ DES CIVILS";
					} else {

						if (UIScript.spanishMode) {

							missionText.text = "SALVA A LOS CIVILES";
						} else {

							if (UIScript.portugueseMode) {

								missionText.text = "POUPE OS CIVIS";
							} else {

								if (UIScript.germanMode) {

									missionText.text = "RETTE ZIVILISTEN";
								} else {

									if (UIScript.koreanMode) {

										missionText.text = "민간인 구출";
										float y = 11;
				
										Vector2 pos = (GetComponent<RectTransform> ()).anchoredPosition;
										pos.y = y;
										(GetComponent<RectTransform> ()).anchoredPosition = pos;
								
									} else {

										if (UIScript.japaneseMode) {

											missionText.text = "民間人を救う";
											float y = 11;
				
											Vector2 pos = (GetComponent<RectTransform> ()).anchoredPosition;
											pos.y = y;
											(GetComponent<RectTransform> ()).anchoredPosition = pos;
				
										} else {

											if (UIScript.chineseTraditionalMode) {
									
												missionText.text = "拯救平民";
												float y = 11;
				
												Vector2 pos = (GetComponent<RectTransform> ()).anchoredPosition;
												pos.y = y;
												(GetComponent<RectTransform> ()).anchoredPosition = pos;
									
											} else {

												if (UIScript.chineseSimplifiedMode) {
									
													missionText.text = "拯救平民";
													float y = 11;
				
													Vector2 pos = (GetComponent<RectTransform> ()).anchoredPosition;
													pos.y = y;
													(GetComponent<RectTransform> ()).anchoredPosition = pos;
												}
											}
										}
									}
								}
							}
						}
					}
				}
			} else if (GameBoard.missionType == 6) if (UIScript.englishMode) {
		
				// With no braces, the else below binds to this inner English check, so the whole
				// language chain belongs to the type 6 branch and runs only for that type.
				missionText.text = "HIT TARGETS";
			} else {
		
				if (UIScript.frenchMode) {

					missionText.text = "FRAPPER CIBLES";
				} else {

					if (UIScript.spanishMode) {

						missionText.text = "GOLPEA A LOS OBJETIVOS";
					} else {

						if (UIScript.portugueseMode) {

							missionText.text = "ATINGIR ALVOS";
						} else {

							if (UIScript.germanMode) {

								missionText.text = "GETROFFENE ZIELE";
							} else {

								if (UIScript.koreanMode) {

									missionText.text = "목표물 치기";
									float y = 11;
				
									Vector2 pos = (GetComponent<RectTransform> ()).anchoredPosition;
									pos.y = y;
									(GetComponent<RectTransform> ()).anchoredPosition = pos;
								
								} else {

									if (UIScript.japaneseMode) {

										// The type 6 branches for these scripts repeat the same y
										// = 11 offset used by the other types.
										missionText.text = "標的をヒット";
										float y = 11;
				
										Vector2 pos = (GetComponent<RectTransform> ()).anchoredPosition;
										pos.y = y;
										(GetComponent<RectTransform> ()).anchoredPosition = pos;
				
									} else {

										if (UIScript.chineseTraditionalMode) {
									
											missionText.text = "攻擊目標";
											float y = 11;
				
											Vector2 pos = (GetComponent<RectTransform> ()).anchoredPosition;
											pos.y = y;
											(GetComponent<RectTransform> ()).anchoredPosition = pos;
									
										} else {

											if (UIScript.chineseSimplifiedMode) {
									
												missionText.text = "攻击目标";
												float y = 11;
				
												Vector2 pos = (GetComponent<RectTransform> ()).anchoredPosition;
												pos.y = y;
												(GetComponent<RectTransform> ()).anchoredPosition = pos;
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}	
	}
}
