/*
 * Each frame, shows and animates this icon's image while the shop or options fade flag is set, and
 * hides it and stops its animation otherwise.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class LoadingIcon : MonoBehaviour
{
    public void Start()
    {
    }

    public void Update()
    {
        if (UIScript.shopFade || UIScript.optionsFade)
        {
            this.GetComponent<Image>().enabled = true;
            this.GetComponent<Animator>().enabled = true;
        }
        else
        {
            this.GetComponent<Image>().enabled = false;
            this.GetComponent<Animator>().enabled = false;
        }
    }

    public void Main()
    {
    }
}
