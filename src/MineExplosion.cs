/*
 * Sets the explosion sprite's draw order from its row height on wake, then destroys the whole
 * object 0.7 seconds after it starts.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[Serializable]
public class MineExplosion : MonoBehaviour
{
    public SpriteRenderer myRend;

    public void Awake()
    {
        myRend = GetComponent<SpriteRenderer>();
        // These are exact float matches: y 80 draws at order 28, above y 180 at 18 and y 280 at 8,
        // and any other y keeps the renderer's existing order.
        if (transform.position.y == 80)
                myRend.sortingOrder = 28;
        else if (transform.position.y == 180)
                myRend.sortingOrder = 18;
        else if (transform.position.y == 280)
                myRend.sortingOrder = 8;
    }

    public IEnumerator Start()
    {
        yield return new WaitForSeconds(0.7f);
        Destroy(gameObject);
    }

    public void Update()
    {
    }

    public void Main()
    {
    }
}
