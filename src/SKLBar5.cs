/*
 * Lights this skill-bar image while CharacterList.skillBars is at least 5. For example, a value of
 * 6 lights this bar and the bar for 4.
 */
using UnityEngine;

[System.Serializable]
public class SKLBar5 : MonoBehaviour
{
    public virtual void Start ()
    {

    }
    
    public virtual void Update ()
    {
        if (CharacterList.skillBars >= 5)
            GetComponent<UnityEngine.UI.Image>().enabled = true;
        else 
            GetComponent<UnityEngine.UI.Image>().enabled = false;
    }
}
