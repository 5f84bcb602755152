using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows this arrow image only while UIScript.whiteCopSelected is true.
/// </summary>
public class WhiteArrow : MonoBehaviour
{
    // Start is called before the first frame update
    public virtual void Start()
    {
        
    }

    // Update is called once per frame
    public virtual void Update()
    {
        if(UIScript.whiteCopSelected)
        {
            // Requires an Image on the same object; the state is set again every frame.
            GetComponent<Image>().enabled = true;
        }  
        else
        {
            GetComponent<Image>().enabled = false;
        }
    }
}
