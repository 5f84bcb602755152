/*
 * Shows this Image only while CharacterList.healthBars is 6 or more, checked every frame.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class Bar6  : MonoBehaviour
{
public virtual void Start () 
{}
	
public virtual void Update () 
{
if ( CharacterList.healthBars >= 6 )
GetComponent<Image>().enabled = true;
else
GetComponent<Image>().enabled = false;
}
}
