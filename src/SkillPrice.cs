/*
 * Caches this object's Text in Start, then rewrites it every frame with CharacterList.skillPrice,
 * so Update depends on Start having run.
 */
using UnityEngine;

[System.Serializable] public class SkillPrice : MonoBehaviour
{
    public UnityEngine.UI.Text missionText;

    public virtual void Start()
    {
        missionText = GetComponent<UnityEngine.UI.Text>();
    }

    public virtual void Update()
    {
        missionText.text = CharacterList.skillPrice + string.Empty;
    }
}
