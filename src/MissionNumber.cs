/*
 * Shows the current mission number on the attached UI Text and rewrites it every frame from shared
 * GameBoard and UIScript state. Outside the tutorial the number shown is GameBoard.currentMission
 * plus 40 for each step of GameBoard.missionDisplay, so currentMission 5 with missionDisplay 1
 * shows 45. During the tutorial the tutorial stage is shown instead. Start must cache the Text
 * before Update runs, because Update writes through that reference.
 */
using UnityEngine;

using UnityEngine.UI;

[System.Serializable]
public class MissionNumber : MonoBehaviour
{

	public Text missionText;
	// Use this for initialization
	public virtual void Start ()
	{
		// Replaces any Text assigned in the Inspector with the one on this same GameObject, so a
		// Text component must be present here for Update to work.
		missionText = GetComponent<Text> ();
		
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
	
		// The tutorial flag is read every frame, so switching it either way changes the display on
		// the next frame.
		if (UIScript.tutorial == false) {
		
			// Each multiple of ten from 10 through 200 is matched one by one and given the fixed
			// literal written in its branch, not the default number text. For example,
			// currentMission 0 with missionDisplay 5 gives 200 and takes the last literal branch.
			if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 10) {
					
				missionText.text = "1O";
			} else {
					
				if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 20) {
						
					missionText.text = "2O";
				} else {
						
					if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 30) {
							
						missionText.text = "3O";
					} else {
							
						if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 40) {
								
							missionText.text = "4O";
						} else {
								
							if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 50) {
									
								missionText.text = "5O";
							} else {
									
								if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 60) {
										
									missionText.text = "6O";
								} else {
										
									if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 70) {
											
										missionText.text = "7O";
									} else {
											
										if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 80) {
												
											missionText.text = "8O";
										} else {
												
											if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 90) {
													
												missionText.text = "9O";
											} else {
													
												if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 100) {
														
													missionText.text = "1OO";
												} else {
														
													if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 110) {
															
														missionText.text = "11O";
													} else {
															
														if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 120) {
																
															missionText.text = "12O";
														} else {
																
															if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 130) {
																	
																missionText.text = "13O";
															} else {
																	
																if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 140) {
																		
																	missionText.text = "14O";
																} else {
																		
																	if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 150) {
																			
																		missionText.text = "15O";
																	} else {
																			
																		if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 160) {
																				
																			missionText.text = "16O";
																		} else {
																				
																			if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 170) {
																					
																				missionText.text = "17O";
																			} else {
																					
																				if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 180) {
																						
																					missionText.text = "18O";
																				} else {
																						
																					if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 190) {
																							
																						missionText.text = "19O";
																					} else {
																							
																						if (GameBoard.currentMission + GameBoard.missionDisplay * 40 == 200) {
																								
																							missionText.text = "2OO";
																						} else {
																								
																							// Every other total uses the default
																							// integer-to-string conversion, including totals
																							// above 200, zero and negative values; for example,
																							// 47 shows as 47.
																							missionText.text = GameBoard.currentMission + GameBoard.missionDisplay * 40 + "";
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
										} 
									} 
								} 
							} 
						} 
					} 
				} 
			} 
		} else {
			// The stage value is shown in its default string form, with no mission offset added.
			missionText.text = "" + UIScript.tutorialStage;
		}
	}
}
