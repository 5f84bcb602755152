/*
 * Shows this Image only while UIScript.blondeCopSelected is true, checked every frame.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class BlondeCopArrow  : MonoBehaviour
{
public virtual void Start () 
{}
	
public virtual void Update () 
{
if (UIScript.blondeCopSelected)
GetComponent<Image>().enabled = true;
else
GetComponent<Image>().enabled = false;
}
}
