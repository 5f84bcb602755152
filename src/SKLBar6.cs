/*
 * Lights this skill-bar image while CharacterList.skillBars is at least 6 and hides it below that,
 * checking every frame.
 */
using UnityEngine;

[System.Serializable]
public class SKLBar6 : MonoBehaviour
{
    public virtual void Start ()
    {

    }
    
    public virtual void Update ()
    {
        if (CharacterList.skillBars >= 6)
            GetComponent<UnityEngine.UI.Image>().enabled = true;
        else 
            GetComponent<UnityEngine.UI.Image>().enabled = false;
    }
}
