/*
 * Fades this object's material alpha toward 0.39 while GameBoard.backgroundFade is set and toward
 * 0 otherwise. Outside the tutorial Start destroys the object; in it Start waits 1.75 seconds,
 * sets the sprite to full alpha and turns the fade flag on.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
[System.Serializable]
public class BackgroundFade  : MonoBehaviour
{
	public float alpha;
public virtual IEnumerator Start () 
{
if (UIScript.tutorial == false)
	Destroy(gameObject);
else
{
    yield return new WaitForSeconds(1.75f);
	var alpha2 = 1.0f;
	var color = GetComponent<SpriteRenderer>().color;
      color.a = alpha2;
      GetComponent<SpriteRenderer>().color = color;
      GameBoard.backgroundFade = true;
}
}
	
public virtual void Update () 
{
   if (GameBoard.backgroundFade)
   {
      // Each frame moves alpha by a fixed 0.01, so the fade speed depends on frame rate.
      alpha = Mathf.MoveTowards (alpha, 0.39f, 0.01f);
      var alpha2 = alpha;
      var color = GetComponent<Renderer>().material.color;
      color.a = alpha2;
      GetComponent<Renderer>().material.color = color;
   }
   else if (GameBoard.backgroundFade == false)
   {
      alpha = Mathf.MoveTowards (alpha, 0.0f, 0.06f);
      var alpha3 = alpha;
      var color2 = GetComponent<Renderer>().material.color;
      color2.a = alpha3;
      GetComponent<Renderer>().material.color = color2; 
   }
}
}
