/*
 * Enables this backdrop's renderer when the board's zone is 2, and destroys the object in any
 * other zone.
 */
using UnityEngine;

[System.Serializable]
public class Background3 : MonoBehaviour
{
    public virtual void Start ()
    {
        if (GameBoard.zoneControl == 2)
            GetComponent<Renderer>().enabled = true;
        else 
            Destroy(gameObject);
    }
     
    public virtual void Update () 
    {

    }
}
