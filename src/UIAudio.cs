/*
 * Plays user-interface sound effects through the AudioSource on the same object. Awake stores this
 * instance in the static UI_AUDIO so other code can reach it without a reference. Each play method
 * first checks the static GameBoard.audioOn and returns silently when it is false; otherwise it
 * calls PlayOneShot with a fixed volume scale for that clip. Because PlayOneShot is used, rapid
 * calls overlap instead of cutting each other off.
 */
using System;
using UnityEngine;

public class UIAudio : MonoBehaviour
{
    [NonSerialized]
    public static UIAudio UI_AUDIO;

    public AudioClip playSFX;
    public AudioClip play2SFX;
    public AudioClip wipeSFX;
    public AudioClip coinSFX;
    public AudioClip coin2SFX;
    public AudioClip errorSFX;
    public AudioClip healSFX;
    public AudioClip beepSFX;
    public AudioClip coinCountSFX;
    public AudioClip buttonPressSFX;

    public virtual void Awake()
    {
        // Awake runs before any Start, so code that uses UI_AUDIO from Start finds it already set;
        // a second instance would overwrite it.
        UI_AUDIO = this;
    }
    
    // Use this for initialization
    public virtual void Start()
    {
       
    }

    // Update is called once per frame
    public virtual void Update()
    {
      
    }

    public virtual void playSound()
    {
        if(GameBoard.audioOn == false)
            return;

        // 0.5 scales the AudioSource's own volume rather than setting an absolute level.
        GetComponent<AudioSource>().PlayOneShot(playSFX, 0.5f);
    }    

    public virtual void playSound2()
    {
        if(GameBoard.audioOn == false)
            return;

        GetComponent<AudioSource>().PlayOneShot(play2SFX, 0.4f);
    }    

    public virtual void wipeSound()
    {
        if(GameBoard.audioOn == false)
            return;

        GetComponent<AudioSource>().PlayOneShot(wipeSFX, 0.5f);
    } 
    
    public virtual void coinSound()
    {
        if(GameBoard.audioOn == false)
            return;

        GetComponent<AudioSource>().PlayOneShot(coinSFX, 0.4f);
    }      

    public virtual void coin2Sound()
    {
        if(GameBoard.audioOn == false)
            return;

        GetComponent<AudioSource>().PlayOneShot(coin2SFX, 1f);
    }    

    public virtual void errorSound()
    {
        if(GameBoard.audioOn == false)
            return;

        GetComponent<AudioSource>().PlayOneShot(errorSFX, 1f);
    }          

    public virtual void healSound()
    {
        if(GameBoard.audioOn == false)
            return;

        GetComponent<AudioSource>().PlayOneShot(healSFX, 0.5f);
    }          

    public virtual void beepSound()
    {
        if(GameBoard.audioOn == false)
            return;

        GetComponent<AudioSource>().PlayOneShot(beepSFX, 0.5f);
    }          

     public virtual void coinCountSound()
    {
        if(GameBoard.audioOn == false)
            return;

        GetComponent<AudioSource>().PlayOneShot(coinCountSFX, 0.8f);
    }        

    public virtual void buttonPressSound()
    {
        if(GameBoard.audioOn == false)
            return;

        // A scale of 1 plays the clip at the AudioSource's full volume.
        GetComponent<AudioSource>().PlayOneShot(buttonPressSFX, 1);
    }     
}
