/*
 * Bobs an arrow sprite through physics impulses and destroys it once the board sets its wipe flag.
 * Start gives one downward push, then Main schedules alternating upward and downward pushes.
 */
using UnityEngine;

[System.Serializable]
public class ArrowBounce : MonoBehaviour
{
    public virtual void Start ()
    {
        GetComponent<Rigidbody2D>().AddForce(Vector2.down * 1500);
        Main();
    }
    
    public virtual void Update ()
    {
        if (GameBoard.arrowWipe)
            Destroy(gameObject);
    }

    public virtual void BounceUp ()
    {
        // Applying the 1500 force twice gives 3000 in total, twice the size of the opening push in
        // Start.
        GetComponent<Rigidbody2D>().AddForce(Vector2.up * 1500);
        GetComponent<Rigidbody2D>().AddForce(Vector2.up * 1500);
    }

    public virtual void BounceDown ()
    {
        GetComponent<Rigidbody2D>().AddForce(Vector2.down * 1500);
        GetComponent<Rigidbody2D>().AddForce(Vector2.down * 1500);
    }

    public virtual void Main ()
    {
        // BounceUp first runs at 0.4 s and BounceDown at 0.8 s. Both repeat every 0.8 s, so they
        // stay half a period apart and alternate.
        InvokeRepeating("BounceUp", 0.4f, 0.8f);
        InvokeRepeating("BounceDown", 0.8f, 0.8f);
    }
}
