/*
 * Writes CharacterList.attackPrice into this Text every frame, using the component that Start
 * caches.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class AttackPrice  : MonoBehaviour
{
    public Text missionText;
public virtual void Start ()
{
missionText = GetComponent<Text>();
}
	
public virtual void Update ()
{
missionText.text =  CharacterList.attackPrice + ""; 
}
}
