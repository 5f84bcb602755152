/*
 * Shows a coin amount as text. TheStart stores the value, and Start applies the inspector sorting
 * order to the text renderer and caches the TextMesh.
 */
using UnityEngine;

[System.Serializable]
public class CoinNumberText : MonoBehaviour 
{
	public int sortingOrder;
    public TextMesh textHolder;
    public int coinValue;

    public virtual void Start ()
    {
        transform.GetComponent<Renderer>().sortingOrder = sortingOrder;
        textHolder = GetComponent<TextMesh>();
    }

    public virtual void Update ()
    {
        // The text is rebuilt every frame, so a later TheStart call shows up on the next frame.
        textHolder.text = "" + coinValue;
    }

    public virtual void TheStart (int coinValue2)
    {
        coinValue = coinValue2;
    }
}
