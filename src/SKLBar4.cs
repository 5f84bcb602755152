/*
 * Lights this skill-bar image while CharacterList.skillBars is at least 4 and hides it below that,
 * checking every frame.
 */
using UnityEngine;

[System.Serializable]
public class SKLBar4 : MonoBehaviour
{
    public virtual void Start ()
    {

    }
    
    public virtual void Update ()
    {
        if (CharacterList.skillBars >= 4)
            GetComponent<UnityEngine.UI.Image>().enabled = true;
        else 
            GetComponent<UnityEngine.UI.Image>().enabled = false;
    }
}
