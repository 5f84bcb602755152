/*
 * Destroys its object on the first frame GameBoard.missionDelete is true.
 */
using UnityEngine;

public class MainSceneDestroy : MonoBehaviour {
	
	public void Start () {

	}
	
	public void Update () {
		if(GameBoard.missionDelete == true){
			Destroy(gameObject);
		}
	}
}
