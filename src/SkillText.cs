/*
 * Caches this object's Text in Start, then every frame writes the skill label for the index in
 * CharacterList.currentCharSelected.
 */
using UnityEngine;

[System.Serializable] public class SkillText : MonoBehaviour
{
    public UnityEngine.UI.Text skillText;

    public virtual void Start()
    {
        skillText = GetComponent<UnityEngine.UI.Text>();
    }

    public virtual void Update()
    {
        // Only indices 0 to 4 have a label. For 5 and above the text keeps whatever it last
        // showed, or its scene value if it was never set.
        if (CharacterList.currentCharSelected == 0) skillText.text = "Lightning";
        else if (CharacterList.currentCharSelected == 1) skillText.text = "Flame Gun";
        else if (CharacterList.currentCharSelected == 2) skillText.text = "Heart Blast";
        else if (CharacterList.currentCharSelected == 3) skillText.text = "Bomb Toss";
        else if (CharacterList.currentCharSelected == 4) skillText.text = "Sentry Turret";
    }
}
