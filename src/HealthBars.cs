/*
 * Fades the bar's material alpha by 0.03 per frame, toward 0.7 while GameBoard.showHealth is set
 * and toward 0 otherwise, so a full fade takes about 24 frames. Clear destroys the bar.
 */
using UnityEngine;

public class HealthBars : MonoBehaviour {
	public float alpha;

	public void Start () {
	    // The bar starts invisible, but the alpha field is not reset, so the first Update fades
	    // from its serialized value.
	    GetComponent<Renderer>().material.color = new Color(GetComponent<Renderer>().material.color.r,GetComponent<Renderer>().material.color.g,GetComponent<Renderer>().material.color.b,0);
	}

	public void Update () {
		if(GameBoard.showHealth == true){

			alpha = Mathf.MoveTowards(alpha, 0.7f, 0.03f);
		
			GetComponent<Renderer>().material.color = new Color(GetComponent<Renderer>().material.color.r,GetComponent<Renderer>().material.color.g,GetComponent<Renderer>().material.color.b,alpha);
		}
		
		if(GameBoard.showHealth == false){
			alpha = Mathf.MoveTowards(alpha, 0, 0.03f);
		
			GetComponent<Renderer>().material.color = new Color(GetComponent<Renderer>().material.color.r,GetComponent<Renderer>().material.color.g,GetComponent<Renderer>().material.color.b,alpha);
		}
	}
	
	public virtual void Clear()
	{
		Destroy(gameObject);
	}
}
