/*
 * Shows this Image only while CharacterList.healthBars equals exactly 8, checked every frame.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class Bar8  : MonoBehaviour
{
public virtual void Start () 
{}
	
public virtual void Update () 
{
if ( CharacterList.healthBars == 8 )
GetComponent<Image>().enabled = true;
else
GetComponent<Image>().enabled = false;
}
}
