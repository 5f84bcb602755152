/*
 * Shows the unlock cost of the selected character. Every frame it maps
 * CharacterList.currentCharSelected, for the values 4 to 11, to a fixed price string on this
 * object's Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class UnlockPrice : MonoBehaviour
{
    public Text missionText;

    // Start is called before the first frame update
    public virtual void Start()
    {
        this.missionText = GetComponent<Text>();
    }

    // Update is called once per frame
    public virtual void Update()
    {
        // Values below 4 or above 11 match no branch, so the text keeps its last price; for
        // example, moving the selection from 6 to 2 still shows 2500.
        if(CharacterList.currentCharSelected == 4)  // SWAT
            missionText.text = "1000";        
        else if(CharacterList.currentCharSelected == 5)  // Constable
            missionText.text = "1750";      
        else if(CharacterList.currentCharSelected == 6)  // Sheriff
            missionText.text = "2500";     
        else if(CharacterList.currentCharSelected == 7)  // Detective
            missionText.text = "3500";       
        else if(CharacterList.currentCharSelected == 8)  // Ranger
            missionText.text = "5000";       
        else if(CharacterList.currentCharSelected == 9)  // Piratebooty
            missionText.text = "7000";       
        else if(CharacterList.currentCharSelected == 10)  // Inspector
            missionText.text = "12500";     
        else if(CharacterList.currentCharSelected == 11)  // Cadet
            missionText.text = "25000";          
    }
}
