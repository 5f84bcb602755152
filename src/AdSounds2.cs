/*
 * Calling adSound plays coinSFX at half volume on this object's AudioSource, then a coroutine
 * plays it again ten seconds later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
[System.Serializable]
public class AdSounds2  : MonoBehaviour
{
	public AudioClip coinSFX;

public virtual void Start () {}
	
public virtual void Update () {}
	
public virtual void adSound()
{
StartCoroutine(watchAd());
}
public virtual IEnumerator watchAd()
{
	GetComponent<AudioSource>().PlayOneShot(coinSFX, 0.5f);
	yield return new WaitForSeconds(10);
	GetComponent<AudioSource>().PlayOneShot(coinSFX, 0.5f);
}
}
