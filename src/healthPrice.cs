/*
 * Shows CharacterList.healthPrice in this object's Text label, refreshing it every frame so a
 * changed price appears without any other code updating the label.
 */
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang.Runtime;

[System.Serializable]
public class healthPrice : MonoBehaviour
{
    public Text missionText;

    public virtual void  Start()
    {
        this.missionText = this.GetComponent<Text>();
    }

    public virtual void  Update()
    {
        this.missionText.text = RuntimeServices.op_Addition(CharacterList.healthPrice, string.Empty);
    }

    public virtual void  Main()
    {
    }
}
