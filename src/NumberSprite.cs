/*
 * Five MonoBehaviours each adjust a UI Text element once, in Start, when one of UIScript's static
 * language flags is set, so later flag changes do not affect an already-started object. Depending
 * on the class, the RectTransform's anchoredPosition is raised by a fixed amount, and after a
 * 0.01-second coroutine wait the Text fontSize is replaced with a fixed value. TextAnchor6 has
 * empty bodies.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class TextAnchor5 : MonoBehaviour
{
    IEnumerator Start()
    {
        if(UIScript.frenchMode == true || UIScript.spanishMode == true || UIScript.portugueseMode == true || UIScript.germanMode == true)
        {
            // anchoredPosition returns a Vector2 copy, so the y change is made on the copy and
            // then assigned back; without the write-back the element would not move.
            Vector2 anchored = gameObject.GetComponent<RectTransform>().anchoredPosition;
            anchored.y = anchored.y + 10;
            gameObject.GetComponent<RectTransform>().anchoredPosition = anchored;
     
            yield return new WaitForSeconds(0.01f);
            gameObject.GetComponent<Text>().fontSize = 45;
        }
    }

    void Update()
    {
       
    }
}
[System.Serializable]
public class TextAnchor6 : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
        
    }
}
[System.Serializable]
public class TextAnchor7 : MonoBehaviour
{

    IEnumerator Start()
    {
        if(UIScript.germanMode == true)
        {
            // German only: the position stays, and the font becomes 42 after the wait.
            yield return new WaitForSeconds(0.01f);
            gameObject.GetComponent<Text>().fontSize = 42;
        }
    }

    void Update()
    {
        
    }
}
[System.Serializable]
public class TextAnchor8 : MonoBehaviour
{
    void Start()
    {
        
        if(UIScript.frenchMode == true || UIScript.spanishMode == true || UIScript.portugueseMode == true || UIScript.germanMode == true)
        {
            Vector2 anchored = gameObject.GetComponent<RectTransform>().anchoredPosition;
            anchored.y = anchored.y + 21;
            gameObject.GetComponent<RectTransform>().anchoredPosition = anchored;
        }
    }

    void Update()
    {
        
    }
}
[System.Serializable]
public class TextAnchor9 : MonoBehaviour
{
    IEnumerator Start()
    {
        if(UIScript.frenchMode == true || UIScript.spanishMode == true || UIScript.portugueseMode == true || UIScript.germanMode == true)
        {
            Vector2 anchored = gameObject.GetComponent<RectTransform>().anchoredPosition;
            anchored.y = anchored.y + 10;
            gameObject.GetComponent<RectTransform>().anchoredPosition = anchored;
            yield return new WaitForSeconds(0.01f);
            gameObject.GetComponent<Text>().fontSize = 60;
        }
    }

    void Update()
    {
        
    }
}
