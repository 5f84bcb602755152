/*
 * Caches its RectTransform in Start; textDown and textUp shift it 10 units down or up per call, so
 * equal numbers of each cancel out.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class TextDown : MonoBehaviour
{
    public RectTransform myRect;
    void Start()
    {
        myRect = GetComponent<RectTransform>();
    }

    void Update()
    {
        
    }

    public void textDown()
    {
        myRect.anchoredPosition = myRect.anchoredPosition + new Vector2(0, -10);
    }

    public void textUp()
    {
        myRect.anchoredPosition = myRect.anchoredPosition + new Vector2(0, 10);
    }
}
