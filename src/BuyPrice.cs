/*
 * Shows a price string for the character selected in CharacterList, refreshing the text every
 * frame. Only indices 4 through 11 have prices. Any other index leaves the text as it was last
 * set.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class BuyPrice : MonoBehaviour
{
	public Text missionText;

	public virtual void  Start (){
		// Cached once so Update does not look up the component each frame.
		missionText = GetComponent<Text>();
	}

	public virtual void  Update (){
		if (CharacterList.currentCharSelected == 4)
			missionText.text = "$1.99";
		else if (CharacterList.currentCharSelected == 5)
			missionText.text = "$2.99";
		else if (CharacterList.currentCharSelected == 6)
			missionText.text = "$3.99";
		else if (CharacterList.currentCharSelected == 7)
			missionText.text = "$4.99";
		else if (CharacterList.currentCharSelected == 8)
			missionText.text = "$5.99";
		else if (CharacterList.currentCharSelected == 9)
			missionText.text = "$6.99";
		else if (CharacterList.currentCharSelected == 10)
			missionText.text = "$8.99";
		else if (CharacterList.currentCharSelected == 11)
			missionText.text = "$9.99";
	}

}
