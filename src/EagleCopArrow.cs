using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class EagleCopArrow : MonoBehaviour {

	public void Start() {
	}
	
	/// <summary>
	/// The arrow image shows only while the eagle cop is selected, checked every frame.
	/// </summary>
	public void Update() {
		
		bool check = true;
			if(UIScript.eagleCopSelected == check)
				GetComponent<Image>().enabled = true;
			else
				GetComponent<Image>().enabled = false;
	}
}
