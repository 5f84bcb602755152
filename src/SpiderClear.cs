/*
 * Gives a sprite a draw order from its starting height, then destroys its object 1.5 seconds after
 * Start begins.
 */
using UnityEngine;

[System.Serializable] public class SpiderClear : MonoBehaviour
{
    public SpriteRenderer myRend;

    public virtual void Awake()
    {
        myRend = GetComponent<SpriteRenderer>();
        // Higher rows draw behind lower ones: y 70 gets order 28, 170 gets 18 and 270 gets 8. Only
        // exact matches apply, so any other y keeps the renderer's existing order.
        if (transform.position.y == 70) myRend.sortingOrder = 28;
        else if (transform.position.y == 170) myRend.sortingOrder = 18;
        else if (transform.position.y == 270) myRend.sortingOrder = 8;
    }

    public virtual System.Collections.IEnumerator Start()
    {
        yield return new WaitForSeconds(1.5f);
        Destroy(gameObject);
    }

    public virtual void Update()
    {
    }
}
