/*
 * Shows a sprite fully opaque, waits 0.2 s, then fades it by 0.05 per frame (20 frames from 1).
 * The object is destroyed 1 s after the fade begins.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class HoleEntrance : MonoBehaviour {
	
	public SpriteRenderer myRend;
	public float alpha = 1f;
	public bool onOff;
	
	public void Awake()
	{
		myRend = GetComponent<SpriteRenderer>();
	
		// Heights of 250 and above sort at 8 and exactly 175 sorts at 18. Any other height keeps
		// the renderer's own order.
		if(transform.position.y >= 250){
			myRend.sortingOrder = 8;
		}else if(transform.position.y == 175){
			myRend.sortingOrder = 18;
		}
	}
	
	public IEnumerator Start () {
		GetComponent<Renderer>().material.color = new Color(GetComponent<Renderer>().material.color.r,GetComponent<Renderer>().material.color.g,GetComponent<Renderer>().material.color.b,1);
		
		yield return new WaitForSeconds(0.2f);
		
		onOff = true;
		
		yield return new WaitForSeconds(1);
		
		Destroy(gameObject);
	}

	public void Update () {
		if(onOff == true){
			alpha = Mathf.MoveTowards(alpha, 0, 0.05f);
			GetComponent<Renderer>().material.color = new Color(GetComponent<Renderer>().material.color.r,GetComponent<Renderer>().material.color.g,GetComponent<Renderer>().material.color.b,alpha);
		}
	}
}
