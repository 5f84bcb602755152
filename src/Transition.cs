/*
 * Plays the screen-wipe enter and exit clips on this object's Animation component; only entering
 * also plays the wipe sound.
 */
using UnityEngine;

[System.Serializable]
public class Transition : MonoBehaviour
{

    public virtual void Start ()
    {

    }

    public virtual void transitionAnimStart()
    {
        GetComponent<Animation>().Play("transitionEnter");
        UIAudio.UI_AUDIO.wipeSound();
    }

    public virtual void transitionAnimExit()
    {
        GetComponent<Animation>().Play("transitionExit");
    }
}
