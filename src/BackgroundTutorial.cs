/*
 * Awake scales this object to 2.8 at four exact screen sizes; Start then shows the renderer during
 * the tutorial and destroys the object otherwise.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class BackgroundTutorial  : MonoBehaviour
{
public virtual void Awake()
{
if ((Screen.width == 455 && Screen.height == 607) || (Screen.width == 1536 && Screen.height == 2048) || (Screen.width == 768 && Screen.height == 1024) || (Screen.width == 1600 && Screen.height == 2560))
transform.localScale  = new Vector2(2.8f, 2.8f);
}

    public virtual void Start () 
{
   if (UIScript.tutorial)
   GetComponent<Renderer>().enabled = true;
   else
   Destroy(gameObject);
}
	
public virtual void Update () 
{

}
}
