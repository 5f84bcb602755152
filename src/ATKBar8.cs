/*
 * Shows this Image only while CharacterList.attackBars equals exactly 8, rechecked every frame.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class ATKBar8  : MonoBehaviour
{
public virtual void Start () 
{}
	
public virtual void Update () 
{
    if ( CharacterList.attackBars == 8 )
    GetComponent<Image>().enabled = true;
    else
    GetComponent<Image>().enabled = false;
}
}
