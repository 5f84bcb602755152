/*
 * Shows this Image only while CharacterList.attackBars is 4 or more, rechecked every frame.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class ATKBar4  : MonoBehaviour
{
public virtual void Start () 
{}
	
public virtual void Update () 
{
    if ( CharacterList.attackBars >= 4 )
    GetComponent<Image>().enabled = true;
    else
    GetComponent<Image>().enabled = false;
}
}
