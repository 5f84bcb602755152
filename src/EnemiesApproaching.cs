/*
 * Fades the object's material in, out, then destroys it. Start clears the material alpha, waits
 * two seconds, then sets onOff. Update reads onOff to move alpha toward 1 or 0. The object is
 * destroyed two seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class EnemiesApproaching : MonoBehaviour {

	public float alpha;
	public bool onOff;

	// Use this for initialization
	public IEnumerator Start () {
	
		var color = GetComponent<Renderer>().material.color;
		color.a = 0;
		GetComponent<Renderer>().material.color = color;

		yield return new WaitForSeconds(2);

		onOff = true;

		yield return new WaitForSeconds(2);

		Destroy(gameObject);

	}

	// Update is called once per frame
	public virtual void Update () {

		if(onOff == false){
		
		// Steps 0.04 per frame, so going from 0 to fully opaque takes 25 frames.
		alpha = Mathf.MoveTowards(alpha, 1f, .04f);
			var color = GetComponent<Renderer>().material.color;
			color.a = alpha;
			GetComponent<Renderer>().material.color = color;
	
		}

		if(onOff == true){
			
			alpha = Mathf.MoveTowards(alpha, 0f, .04f);
			var color = GetComponent<Renderer>().material.color;
			color.a = alpha;
			GetComponent<Renderer>().material.color = color;
			
		}

	
	}

}
