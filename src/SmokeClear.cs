/*
 * Removes this object 0.45 seconds after it starts, with Start running as a coroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SmokeClear : MonoBehaviour
{

    public virtual IEnumerator Start ()
    {
        yield return new WaitForSeconds(0.45f);
        Destroy(gameObject);
    }

    public virtual void Update ()
    {

    }
}
