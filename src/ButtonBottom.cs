/*
 * Waits half a second after the object starts, then plays the default clip of its legacy Animation
 * component.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ButtonBottom : MonoBehaviour 
{
    public virtual IEnumerator Start ()
    {
        yield return new WaitForSeconds(0.5f);
        GetComponent<Animation>().Play();
    }
}
