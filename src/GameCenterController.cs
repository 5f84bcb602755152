/*
 * Keeps its object across scene loads, signs the local player in through Unity's Social API and
 * turns on the Game Center achievement banner. After a successful sign-in it loads achievements,
 * but only logs how many came back.
 */
using UnityEngine;

public class GameCenterController : MonoBehaviour {
	
	public void Start () {
		DontDestroyOnLoad(this.gameObject);
		Social.localUser.Authenticate(ProcessAuthentication);
		UnityEngine.SocialPlatforms.GameCenter.GameCenterPlatform.ShowDefaultAchievementCompletionBanner (true);
	}

	public void ProcessAuthentication(bool success) {
		if (success) {
			Debug.Log ("Authenticated, checking achievements");
			Social.LoadAchievements (ProcessLoadedAchievements);
		} else {
			Debug.Log ("Failed to authenticate");
		}
	}
	
	public void ProcessLoadedAchievements (UnityEngine.SocialPlatforms.IAchievement[] achievements) {
		if (achievements.Length == 0) {
			Debug.Log ("Error: no achievements found");
		} else {
			Debug.Log ("Got " + achievements.Length + " achievements");
		}
	}
}
