/*
 * Switches sound effects, or music when music is set, on or off and swaps the button sprite to
 * match. Start matches the sprite to the GameBoard flag; onTap flips both and stores the state in
 * PlayerPrefs, where 1 means off and 0 means on.
 */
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
		// Only the off case changes the sprite here, so the sprite set in the scene serves as the
		// on image.
		if (GameBoard.audioOn && !music)
			on = true;
		else if (!GameBoard.audioOn && !music)
		{
			on = false;
			GetComponent<Image>().sprite = offImage;
		}
		if (GameBoard.musicOn && music)
			on = true;
		else if (!GameBoard.musicOn && music)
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
	if (on)
	{
		GetComponent<Image>().sprite = offImage;
		on = false;
		if (music)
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
		if (music)
		{
			GameBoard.musicOn = true;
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
