/*
 * Shows this UI image while UIScript reports the robot as selected and hides it otherwise,
 * checking the shared flag every frame.
 */
using UnityEngine;

[System.Serializable]
public class RobotArrow : MonoBehaviour
{         
    public virtual void Start ()
    {

    }
    
    public virtual void Update () 
    {
        if (UIScript.robotSelected)
            GetComponent<UnityEngine.UI.Image>().enabled = true;
        
        else 
            GetComponent<UnityEngine.UI.Image>().enabled = false;
    }
}
