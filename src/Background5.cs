/*
 * At Start, shows this renderer when GameBoard.zoneControl is 4; in any other zone destroys the
 * object.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class Background5  : MonoBehaviour
{
    public virtual void Start () 
{
   if (GameBoard.zoneControl == 4)
   GetComponent<Renderer>().enabled = true;
   else
   Destroy(gameObject);
}
	
public virtual void Update () 
{

}
}
