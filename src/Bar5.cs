/*
 * Shows this Image only while CharacterList.healthBars is 5 or more, checked every frame.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class Bar5  : MonoBehaviour
{
public virtual void Start () 
{}
	
public virtual void Update () 
{
if ( CharacterList.healthBars >= 5 )
GetComponent<Image>().enabled = true;
else
GetComponent<Image>().enabled = false;
}
}
