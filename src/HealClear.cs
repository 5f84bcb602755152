/*
 * Destroys its own object 1.3 seconds after it starts; Update does nothing.
 */
using UnityEngine;
using System.Collections;

public class HealClear : MonoBehaviour {
    
    public IEnumerator Start()
    {
        yield return new WaitForSeconds(1.3f);
        Destroy(gameObject);
    }
    
	public void Update () {

	}
}
