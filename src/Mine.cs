/*
 * Destroys its own object 0.3 seconds after it starts.
 */
using UnityEngine;
using System.Collections;

public class Mine : MonoBehaviour {
    public IEnumerator Start()
    {
        yield return new WaitForSeconds(0.3f);
        Destroy(gameObject);
    }
}
