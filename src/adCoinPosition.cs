using UnityEngine;

/// <summary>
/// Moves the watch-video icon to x = 95 once the coin doubler is owned.
/// </summary>
public class adCoinPosition : MonoBehaviour
{
    // Start is called before the first frame update
    public virtual void Start()
    {
        
    }

    // Update is called once per frame
    public virtual void Update()
    {
        // Watch Video Icon
        if(UIScript.coinDoublerOwned)
        {
            // Only the x value changes; y keeps its anchored value. Nothing moves the icon back if
            // the doubler flag turns false.
            float newX = 95;
            Vector2 pos = gameObject.GetComponent<RectTransform>().anchoredPosition;
            pos.x = newX;
            gameObject.GetComponent<RectTransform>().anchoredPosition = pos;   
        }
    }
}
