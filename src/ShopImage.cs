/*
 * Shows the icon for the current UIScript.shopItem, setting the Image sprite and RectTransform
 * size each frame to match items 1 to 7.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[System.Serializable] 
public class ShopImage : MonoBehaviour {
    /// <summary>
    /// One sprite per shop item: star1 is used when shopItem is 1, through star7 for 7.
    /// </summary>
    public Sprite star1;
    public Sprite star2;
    public Sprite star3;
    public Sprite star4;
    public Sprite star5;
    public Sprite star6;
    public Sprite star7;
    // Use this for initialization
    public virtual void Start() {

    } 

    // Update is called once per frame
    public virtual void Update() {

        // A shopItem outside 1 to 7 matches no branch, so the last sprite and size stay. Sizes are
        // 40 by 40, except item 2 at 48 by 48, item 5 at 45 by 45 and item 7 at 40 by 26.
        if (UIScript.shopItem == 1) {
            GetComponent<Image>().sprite = star1;
            GetComponent<RectTransform>().sizeDelta = new Vector2(40,40);
        } else if (UIScript.shopItem == 2) {
            GetComponent<Image>().sprite = star2;
            GetComponent<RectTransform>().sizeDelta = new Vector2(48, 48);
        } else if (UIScript.shopItem == 3) {
            GetComponent<Image>().sprite = star3;
            GetComponent<RectTransform>().sizeDelta = new Vector2(40, 40);
        } else if (UIScript.shopItem == 4) {
            GetComponent<Image>().sprite = star4;
            GetComponent<RectTransform>().sizeDelta = new Vector2(40, 40);
        } else if (UIScript.shopItem == 5) {
            GetComponent<Image>().sprite = star5;
            GetComponent<RectTransform>().sizeDelta = new Vector2(45, 45);
        } else if (UIScript.shopItem == 6) {
            GetComponent<Image>().sprite = star6;
            GetComponent<RectTransform>().sizeDelta = new Vector2(40, 40);
        } else if (UIScript.shopItem == 7) {
            GetComponent<Image>().sprite = star7;
            GetComponent<RectTransform>().sizeDelta = new Vector2(40,26);
        }

            
    }

}
