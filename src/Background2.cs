/*
 * Enables this backdrop's renderer when the board's zone is 1, and destroys the object in any
 * other zone.
 */
using UnityEngine;

[System.Serializable]
public class Background2 : MonoBehaviour
{
    public virtual void Start ()
    {
        if (GameBoard.zoneControl == 1)
            GetComponent<Renderer>().enabled = true;
        else 
            Destroy(gameObject);
    }
     
    public virtual void Update () 
    {

    }
}
