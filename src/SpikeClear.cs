/*
 * Destroys this object 0.3 seconds after it starts, since Start runs as a coroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SpikeClear : MonoBehaviour
{
    public virtual IEnumerator Start ()
    {
        yield return new WaitForSeconds(0.3f);
        Destroy(gameObject);
    }

    public virtual void Update ()
    {

    }
}
