/*
 * Picks a looping background track from GameBoard.zoneControl at start, then adjusts its volume
 * each frame according to shared music and jingle flags.
 */
using UnityEngine;

[System.Serializable]
public class Music : MonoBehaviour
{

	public AudioClip streetSong;
	public AudioClip alleySong;
	public AudioClip nightSong;
	public AudioClip suburbSong;
	public AudioClip trainSong;

	// Use this for initialization
	public virtual void Start ()
	{
		// Zones 0 to 4 map to the street, alley, suburb, night and train clips; any other value
		// keeps the clip already on the AudioSource.
		if (GameBoard.zoneControl == 0) {
		
			GetComponent<AudioSource>().clip = streetSong;
			
		} else {
		
			if (GameBoard.zoneControl == 1) {
			
				GetComponent<AudioSource>().clip = alleySong;
			
			} else {
			
				if (GameBoard.zoneControl == 2) {
				
					GetComponent<AudioSource>().clip = suburbSong;
				
				} else {
				
					if (GameBoard.zoneControl == 3) {
					
						GetComponent<AudioSource>().clip = nightSong;
					
					} else {
					
						if (GameBoard.zoneControl == 4) {
						
							GetComponent<AudioSource>().clip = trainSong;
						}
					}
				}
			}
		}
	
		GetComponent<AudioSource>().volume = 0.1f;
		GetComponent<AudioSource>().loop = true;
		GetComponent<AudioSource>().Play();
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		if (GameBoard.musicOn == false || GameBoard.missionJingleSong || GameBoard.gameOverJingle) {
		
			GetComponent<AudioSource>().volume = 0;
		
		} else {
		
			// Volume rises by 0.05 per second and stops once it is above 0.3, so a fade from 0
			// takes about six seconds.
			if (!(GetComponent<AudioSource>().volume > 0.3f)) GetComponent<AudioSource>().volume +=  0.05f * Time.deltaTime;
		}
	}
}
