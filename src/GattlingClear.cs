/*
 * Gives this sprite a sorting order based on its world y, so lower rows draw in front, then
 * destroys the object 0.7 s after it starts.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GattlingClear : MonoBehaviour {

	public SpriteRenderer myRend;
	
	public void Awake() {
	
		myRend = GetComponent<SpriteRenderer>();
		
		// These are exact equality checks: only a y of exactly -40, 60 or 160 picks order 38, 28
		// or 18, and any other y keeps the renderer's existing order.
		if(transform.position.y == -40) {
		myRend.sortingOrder = 38; }
		
		else if(transform.position.y ==  60) {
		myRend.sortingOrder = 28; }

		else if(transform.position.y ==  160) {
		myRend.sortingOrder = 18; }
	}
	
	public IEnumerator Start() {
	
		yield return new WaitForSeconds(0.7f);
		Destroy(gameObject);
	}

	public void Update() {
	
	}
}
