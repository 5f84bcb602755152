/*
 * Every frame, hides this Image while CharacterList.allowBuy is true and shows it otherwise.
 */
using UnityEngine;

[System.Serializable] public class StarCops : MonoBehaviour
{
    public virtual void Update()
    {
        if (CharacterList.allowBuy) GetComponent<UnityEngine.UI.Image>().enabled = false;
        else GetComponent<UnityEngine.UI.Image>().enabled = true;
    }
}
