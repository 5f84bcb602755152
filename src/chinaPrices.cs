/*
 * Shifts this UI element's anchored x to -20 at start when either Chinese display mode is on,
 * leaving y unchanged.
 */
using UnityEngine;

[System.Serializable]
public class chinaPrices : MonoBehaviour
{
    public virtual void  Start()
    {
        if(UIScript.chineseSimplifiedMode || UIScript.chineseTraditionalMode) { var yy = -20; var temp0_ = this.GetComponent<RectTransform>().anchoredPosition; temp0_.x = yy; this.GetComponent<RectTransform>().anchoredPosition = temp0_; }
    }

    public virtual void  Update()
    {
    }

    public virtual void  Main()
    {
    }
}
