/*
 * Lights this skill-bar image when CharacterList.skillBars equals exactly 8. Any other value,
 * including one above 8, hides it.
 */
using UnityEngine;

[System.Serializable]
public class SKLBar8 : MonoBehaviour
{
    public virtual void Start ()
    {

    }
    
    public virtual void Update ()
    {
        if (CharacterList.skillBars == 8)
            GetComponent<UnityEngine.UI.Image>().enabled = true;
        else 
            GetComponent<UnityEngine.UI.Image>().enabled = false;
    }
}
