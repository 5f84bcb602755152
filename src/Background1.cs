/*
 * Keeps the zone-0 backdrop only when no tutorial is running, and destroys it otherwise. Awake
 * first scales it to 2.8 for four exact screen sizes.
 */
using UnityEngine;

[System.Serializable]
public class Background1 : MonoBehaviour
{
    public virtual void Awake ()
    {
        // The width and height must match one listed pair exactly; any other resolution keeps the
        // prefab's scale.
        if (Screen.width == 455 && Screen.height == 607 || 
            Screen.width == 1536 && Screen.height == 2048 ||
            Screen.width == 768 && Screen.height == 1024 ||
            Screen.width == 1600 && Screen.height == 2560)
        {
            transform.localScale = new Vector2(2.8f, 2.8f);
        }
    }

    public virtual void Start ()
    {
        if (GameBoard.zoneControl == 0 && !UIScript.tutorial)
            GetComponent<Renderer>().enabled = true;
        else 
            Destroy(gameObject);
    }

    public virtual void Update ()
    {

    }
}
