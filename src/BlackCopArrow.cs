using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class BlackCopArrow  : MonoBehaviour
{
public virtual void Start () 
{}
	
public virtual void Update () 
{
var value = true;
// The arrow shows only while this enemy is the selected target.
if (UIScript.blackCopSelected == value)
GetComponent<Image>().enabled = true;
else
GetComponent<Image>().enabled = false;
}
}
