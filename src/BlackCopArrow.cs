/*
 * Shows this Image only while UIScript.blackCopSelected is true, checked every frame.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class BlackCopArrow  : MonoBehaviour
{
public virtual void Start () 
{}
	
public virtual void Update () 
{
if (UIScript.blackCopSelected)
GetComponent<Image>().enabled = true;
else
GetComponent<Image>().enabled = false;
}
}
