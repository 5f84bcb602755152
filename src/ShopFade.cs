/*
 * Fades a shop backdrop Image in while UIScript.shopFade is set and out otherwise, moving alpha
 * 0.05 per frame toward 0.7 or 0.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[System.Serializable] 
public class ShopFade : MonoBehaviour {
    public float alpha;

    // Update is called once per frame
    public virtual void Update() {

        if (UIScript.shopFade) {
            GetComponent<Image>().enabled = true;
           // MoveTowards clamps, so from 0 the alpha reaches 0.7 in 14 frames without overshoot.
           // The step is per frame, not per second.
           alpha = Mathf.MoveTowards(alpha, 0.7f, 0.05f);
            var a = alpha;
            var a1 = GetComponent<Image>().color;
            a1.a = a;
            GetComponent<Image>().color = a1;
        } else if (UIScript.shopFade == false) {
            alpha = Mathf.MoveTowards(alpha, (0), 0.05f);
            var a = alpha;
            var a1 = GetComponent<Image>().color;
            a1.a = a;
            GetComponent<Image>().color = a1;
            // The image stays on until alpha has dropped to zero.
            GetComponent<Image>().enabled = alpha > 0;
        }
    }

}
