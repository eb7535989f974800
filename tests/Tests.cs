/*
 * Runs GameCompleteScript's level-end paths and checks saved prefs and dialog states. xUnit builds
 * a new Tests per case, so each gets a fresh script and timeScale 1, but PlayerPrefs and
 * Constants.LevelOver are static and outlive a case.
 */
using UnityEngine;
using Xunit;

public class Tests {
	GameCompleteScript script = Example.Create ();

	public Tests () {
		Time.timeScale = 1;
	}

	/// <summary>
	/// Level 15 with unlock 15 wraps to level 1, and the two calls still advance only one level.
	/// </summary>
	[Theory]
	[InlineData (3, 3, 4, 4)]
	[InlineData (3, 5, 4, 5)]
	[InlineData (15, 15, 1, 15)]
	public void LevelComplete (int level, int unlock, int nextLevel, int nextUnlock) {
		PlayerPrefs.SetInt ("levelno", level);
		PlayerPrefs.SetInt ("unlocklevelno", unlock);
		script.LevelComplete ();
		script.LevelComplete ();
		Assert.Equal (nextLevel, PlayerPrefs.GetInt ("levelno"));
		Assert.Equal (nextUnlock, PlayerPrefs.GetInt ("unlocklevelno"));
		Assert.True (script.LevelCompDialog.activeSelf && !script.generalcontrols.activeSelf && Constants.LevelOver && Time.timeScale == 0);
	}

	[Fact]
	public void TimeUp () {
		script.TimeUp ();
		script.LevelComplete ();
		Assert.True (script.TimeUpDialog.activeSelf && !script.LevelCompDialog.activeSelf && !script.generalcontrols.activeSelf && Time.timeScale == 0);
	}

	[Fact]
	public void GameFail () {
		// gameFail yields a 1.2-second wait before showing the fail dialog.
		var routine = script.gameFail ();
		Assert.True (routine.MoveNext ());
		Assert.Equal (1.2f, ((WaitForSeconds) routine.Current).seconds);
		Assert.False (script.LevelFailDialog.activeSelf);
		Assert.False (routine.MoveNext ());
		Assert.True (script.LevelFailDialog.activeSelf && Time.timeScale == 0);
	}
}
