/*
 * Once UIScript.coinDoublerOwned is true, sets this Text to "+100" every frame; otherwise leaves
 * it alone.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class AdValue  : MonoBehaviour
{

public virtual void Start () {}
	
public virtual void Update () 
  {
      if ( UIScript.coinDoublerOwned )
      GetComponent<Text>().text = "+100";
  }
}
