/*
 * Gives this object's Rigidbody2D one strong downward push when it starts, then destroys the
 * object 0.25 seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Spikes : MonoBehaviour
{
    public virtual IEnumerator Start ()
    {
        GetComponent<Rigidbody2D>().AddForce(Vector3.down * 25000.0f);
        yield return new WaitForSeconds(0.25f);
        Destroy(gameObject);
    }

    public virtual void Update ()
    {

    }
}
