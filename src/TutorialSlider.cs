/*
 * Each frame, turns UIScript's one-shot tutorialIn and tutorialOut flags into the Animator's
 * TutorialAnims value, 0 or 1.
 */
using UnityEngine;

[System.Serializable]
public class TutorialSlider : MonoBehaviour
{
    public Animator anim;

    void Start()
    {
        anim = GetComponent<Animator>();
    }

    void Update()
    {
        if(UIScript.tutorialIn == true)
        {
            SlideIn();
        }
        // If both flags are set in the same frame, this check runs last, so the value ends at 1.
        if(UIScript.tutorialOut == true)
        {
            SlideOut();
        }
    }

    public void SlideIn()
    {
        UIScript.tutorialIn = false;
		anim.SetInteger("TutorialAnims", 0);
    }

    public void SlideOut()
    {
        UIScript.tutorialOut = false;
        anim.SetInteger("TutorialAnims", 1);
    }
}
