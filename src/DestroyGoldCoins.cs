/*
 * Destroys its own object two seconds after it starts, using Start as a coroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class DestroyGoldCoins : MonoBehaviour 
{
    public virtual IEnumerator Start ()
    {
        yield return new WaitForSeconds(2);
        Destroy(gameObject);
    }
}
