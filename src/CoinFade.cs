/*
 * Fades a coin out. Start forces full opacity and waits 0.38 s, then Update lowers alpha by 0.06
 * per frame, reaching 0 after 17 frames.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CoinFade : MonoBehaviour
{
	public float alpha = 1.0f;
    public bool onOff;
 
    public virtual IEnumerator Start () 
    {
        // Reading .material gives this renderer its own material copy, so the fade changes only
        // this coin.
        Color startColor = transform.GetComponent<Renderer>().material.color;
        startColor.a = 1;
        transform.GetComponent<Renderer>().material.color = startColor;

        yield return new WaitForSeconds (0.38f);
        onOff = true;
    }

    public virtual void Update () 
    {
        if (onOff)
        {
            // The step is per frame, not per second, so the fade speed follows the frame rate; at
            // 60 fps it takes about 0.28 s.
            alpha = Mathf.MoveTowards(alpha, 0, 0.06f);
            Color fadeColor = transform.GetComponent<Renderer>().material.color;
            fadeColor.a = alpha;
			transform.GetComponent<Renderer>().material.color = fadeColor;
        }
    }
}
