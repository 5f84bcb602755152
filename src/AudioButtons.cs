using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class AudioButtons  : MonoBehaviour 
{
	public Sprite onImage;
	public Sprite offImage;
	public bool on = true;
	public bool music = true;

public virtual void Start ()
{
		var audioOn = true;
		var musicOn = true;
        var value1 = false;
		// Sound and music buttons share this script; music picks which global setting the button
		// reflects.
		if (GameBoard.audioOn == audioOn && music == value1)
			on = true;
		else if (GameBoard.audioOn == value1 && music == value1)
		{
			on = false;
			GetComponent<Image>().sprite = offImage;
		}
		if (GameBoard.musicOn == musicOn && music == musicOn)
			on = true;
		else if (GameBoard.musicOn == value1 && music == musicOn)
		{
			on = false;
			GetComponent<Image>().sprite = offImage;
		}
}
	
public virtual void Update () 
{
}

public virtual void onTap ()
{
	var value = true;
	if (on == value)
	{
		GetComponent<Image>().sprite = offImage;
		on = false;
		// The saved value is 1 for off and 0 for on, the reverse of the in-memory flag.
		if (music == value)
		{
			GameBoard.musicOn = false;
			PlayerPrefs.SetInt("MusicOn", 1);
		}
		else 
		{
			GameBoard.audioOn = false;
			PlayerPrefs.SetInt("SoundOn", 1);
		}
	}
	else if (on == false)
	{
		GetComponent<Image>().sprite = onImage;
		on = true;
		if (music == value)
		{
			GameBoard.musicOn = true;
			// 0 is written here for music on, matching the inverted saved value.
			PlayerPrefs.SetInt("MusicOn", 0);
		}
		else 
		{
			GameBoard.audioOn = true;
			PlayerPrefs.SetInt("SoundOn", 0);
		}
	}
}
}
