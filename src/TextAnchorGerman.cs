/*
 * At startup, after a 0.01-second wait, sets the Text font size to 46 in German mode or 60 in
 * Korean mode; German is checked first, so it wins if both flags are set.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class TextAnchorGerman : MonoBehaviour
{
    IEnumerator Start()
    {
        if(UIScript.germanMode == true)
        {
            yield return new WaitForSeconds(0.01f);
            gameObject.GetComponent<Text>().fontSize = 46;
        }
        else if (UIScript.koreanMode == true)
        {
            yield return new WaitForSeconds(0.01f);
            gameObject.GetComponent<Text>().fontSize = 60;
        }
    }

    void Update()
    {
        
    }
}
