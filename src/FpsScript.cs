using UnityEngine;

[System.Serializable]
public class FpsScript : MonoBehaviour {
	/// <summary>
	/// The number shown is the average frame rate over each interval.
	/// </summary>
	public float updateInterval = 0.5f;
	
	private float accum = 0; // FPS accumulated over the interval
	private int frames = 0; // Frames drawn over the interval
	private float timeleft; // Left time for current interval
	
	public void Start()
	{
		timeleft = updateInterval; 
	}
	
	public void Update()
	{
		timeleft -= Time.deltaTime;
		// Adds this frame's rate scaled by timeScale. Example: 0.02 s at scale 1 adds 50.
		accum += Time.timeScale/Time.deltaTime;
		++frames;
		
		if (timeleft <= 0.0)
		{
			// Shows the mean of the frame rates to two decimals, then resets for the next
			// interval.
			GetComponent<UnityEngine.UI.Text>().text = ""+(accum/frames).ToString("f2");
			timeleft = updateInterval;
			accum = 0.0f;
			frames = 0;
		}
	}
	
}
