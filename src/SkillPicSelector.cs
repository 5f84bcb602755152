/*
 * Every frame, sets this object's UI Image sprite to the portrait that matches the index in
 * CharacterList.currentCharSelected, so the picture follows whatever selection another script
 * stores there. It looks up the Image component again in each branch rather than caching it.
 */
using UnityEngine;

[System.Serializable] public class SkillPicSelector : MonoBehaviour
{
    /// <summary>
    /// Each sprite is assigned in the Inspector. The index that selects a sprite is fixed in Update
    /// and does not follow the order these fields are declared in.
    /// </summary>
    public Sprite blueCop;
    public Sprite redCop;
    public Sprite pinkCop;
    public Sprite detective;
    public Sprite robot;
    public Sprite purpleCop;
    public Sprite blackCop;
    public Sprite blondeCop;
    public Sprite eagleCop;
    public Sprite pinkRobot;
    public Sprite cowboyCop;
    public Sprite whiteCop;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Indices 0 to 11 map to blueCop, redCop, pinkCop, detective, purpleCop, blackCop, robot,
        // blondeCop, eagleCop, pinkRobot, cowboyCop and whiteCop, so index 6 picks robot even
        // though it is declared fifth. Any other index, such as -1 or 12, assigns nothing and the
        // last sprite stays.
        if (CharacterList.currentCharSelected == 0) GetComponent<UnityEngine.UI.Image>().sprite = blueCop; else if (CharacterList.currentCharSelected == 1) GetComponent<UnityEngine.UI.Image>().sprite = redCop; else if (CharacterList.currentCharSelected == 2) GetComponent<UnityEngine.UI.Image>().sprite = pinkCop; else if (CharacterList.currentCharSelected == 3) GetComponent<UnityEngine.UI.Image>().sprite = detective; else if (CharacterList.currentCharSelected == 4) GetComponent<UnityEngine.UI.Image>().sprite = purpleCop; else if (CharacterList.currentCharSelected == 5) GetComponent<UnityEngine.UI.Image>().sprite = blackCop; else if (CharacterList.currentCharSelected == 6) GetComponent<UnityEngine.UI.Image>().sprite = robot; else if (CharacterList.currentCharSelected == 7) GetComponent<UnityEngine.UI.Image>().sprite = blondeCop; else if (CharacterList.currentCharSelected == 8) GetComponent<UnityEngine.UI.Image>().sprite = eagleCop; else if (CharacterList.currentCharSelected == 9) GetComponent<UnityEngine.UI.Image>().sprite = pinkRobot; else if (CharacterList.currentCharSelected == 10) GetComponent<UnityEngine.UI.Image>().sprite = cowboyCop; else if (CharacterList.currentCharSelected == 11) GetComponent<UnityEngine.UI.Image>().sprite = whiteCop;
    }
}
