using UnityEngine;
using System.Collections;

public class GameCompleteScript : MonoBehaviour {

	// On reaching the end of the current level
	// either the Level Completed Dialog or the
	// Level Fail Dialog (Time Up Dialog on time up) is displayed

	public GameObject LevelCompDialog;
	public GameObject LevelFailDialog;
	public GameObject TimeUpDialog;
    /// <summary>
    /// Set by whichever of LevelComplete, LevelFail or TimeUp runs first; the others then do
    /// nothing until Start resets it.
    /// </summary>
    bool done;
	
	public GameObject generalcontrols;

	float starscale = 70.0f;

	// Use this for initialization
	void Start () {
		done = false;
	}

	public IEnumerator gameFail()
	{
		// Scaled-time wait, so it only elapses while Time.timeScale is above zero.
		yield return new WaitForSeconds(1.2f);
			LevelFail();
	}


	public void LevelComplete () {
		if (!done) {
			// disabling general controls object to prevent player from moving
			generalcontrols.SetActive(false);
			ShowAdmob.ShowUnityAd();

			Debug.Log("level complete");

			// The current level is marked as over
			Constants.LevelOver = true;

			LevelCompDialog.SetActive (true);

			// The next level is unlocked and selected; after the last level the first one is selected again
			if (PlayerPrefs.GetInt("levelno")!=15) {
				// Unlock advances only when the won level is the highest unlocked; unlock 5 with
				// level 3 keeps unlock at 5 and selects 4.
				if (PlayerPrefs.GetInt ("unlocklevelno") == PlayerPrefs.GetInt ("levelno")){
					PlayerPrefs.SetInt ("unlocklevelno", PlayerPrefs.GetInt ("levelno") + 1);
				}
				PlayerPrefs.SetInt ("levelno", PlayerPrefs.GetInt ("levelno") + 1);
			}
			else
			{
				// Winning level 15 selects level 1 and leaves unlocklevelno unchanged.
				PlayerPrefs.SetInt ("levelno", 1);
			}

			// The following line freezes the game physics

			Time.timeScale = 0;
			done = true;
		}

	}
	
	public void LevelFail () {

		if (!done) {
			// disabling general controls object to prevent player from moving
			generalcontrols.SetActive(false);
			ShowAdmob.ShowUnityAd();
			
			Debug.Log("level Fail");

			LevelFailDialog.SetActive (true);

			
			// The following line freezes the game physics
			
			Time.timeScale = 0;
			done = true;
		}
		
	}
	
	public void TimeUp () {

		if (!done) {
			// disabling general controls object to prevent player from moving
			generalcontrols.SetActive(false);
			ShowAdmob.ShowUnityAd();
			
			Debug.Log("Time up");

			TimeUpDialog.SetActive (true);
		
			// The following line freezes the game physics
			
			Time.timeScale = 0;
		
			done = true;
		}
		
	}
}
