/*
 * Once at start, when UIScript reports French, Spanish, Portuguese or German mode, sets this
 * Text's line spacing to 0.8, then after a 0.01-second wait sets its font size to 54; otherwise
 * the Text is left unchanged.
 */
using UnityEngine;

[System.Serializable] public class SkillTextEfigs : MonoBehaviour
{
    public virtual System.Collections.IEnumerator Start()
    {
        if (UIScript.frenchMode || UIScript.spanishMode || UIScript.portugueseMode || UIScript.germanMode)
        {
            GetComponent<UnityEngine.UI.Text>().lineSpacing = 0.8f;
            yield return new WaitForSeconds(0.01f);
            GetComponent<UnityEngine.UI.Text>().fontSize = 54;
        }
    }

    public virtual void Update()
    {
    }
}
