/*
 * Drives a fresh scene through SceneTest.Play command strings, then asserts on object activity,
 * components, PlayerPrefs, static flags and time. Each test relies on the SceneTest constructor's
 * reset. Tests that loop over cases call Scene.Reset between passes, so each pass starts from the
 * same empty scene.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The rules and branches that the jobs rest on.
/// </summary>
public class Rules : SceneTest
{
	[Fact]
	public void TriggersIgnoreTagsOtherThanPlayer()
	{
		Play("new Bird #Untagged", "new Finish Levelcomplete", "set LevelComplete_Pnl GameObject.activeSelf false", "run 0.02", "touch Finish Bird");
		// Gate 2 is paired with lock22 rather than lock2. Level 5, for example, yields "new Gate5
		// lock5".
		for (int level = 2; level <= 9; level++)
			Play("new Gate" + level + " " + (level == 2 ? "lock22" : "lock" + level), "touch Gate" + level + " Bird");
		// Four seconds give any reaction to the touches time to show before the checks.
		Play("run 4");
		Assert.False(Active("LevelComplete_Pnl"));
		Assert.True(Active("all"));
		Assert.Equal(1f, Time.timeScale);
		// No touch by a non-Player tag may write any PlayerPrefs key.
		Assert.Empty(PlayerPrefs.Saved());
	}

	[Fact]
	public void GameModeOutsideZeroToTwoLeavesTheArrows()
	{
		// Both starting states are tried, so the check proves the arrow is left alone rather than
		// set either way.
		foreach (bool shown in new[] { true, false })
		{
			Scene.Reset();
			// The value 3 lies just outside the 0 to 2 range the test is about.
			PlayerPrefs.SetInt("GameMode", 3);
			Play("new car RCCCarControllerV2", "new Level GameCode", "set _Arrow GameObject.activeSelf " + shown, "run 0.02");
			Assert.Equal(shown, Active("_Arrow"));
			Assert.False(Part<RCCCarControllerV2>("car").steeringWheelControl);
			Assert.False(Part<RCCCarControllerV2>("car").useAccelerometerForSteer);
		}
	}

	[Fact]
	public void SettingsToggleAnyOtherValueToZero()
	{
		// 5, -1 and 2 are neither 0 nor 1, and each click is expected to turn them to 0.
		PlayerPrefs.SetInt("Snd", 5);
		PlayerPrefs.SetInt("Music", -1);
		PlayerPrefs.SetInt("Vibrate", 2);
		Play("new _SoundBtn/On Image", "new _SoundBtn/Off Image", "new _MusicBtn/On Image", "new _MusicBtn/Off Image", "new _VibrateBtnOn Image", "new _VibrateBtnOff Image", "new Menu MenuPage");
		Play("call Menu MenuPage._OnSoundBtnClick", "call Menu MenuPage._OnMusicBtnClick", "call Menu MenuPage._OnVibrateBtnClick");
		Assert.Equal(0, PlayerPrefs.GetInt("Snd"));
		Assert.Equal(0, PlayerPrefs.GetInt("Music"));
		Assert.Equal(0, PlayerPrefs.GetInt("Vibrate"));
		Assert.True(Part<Image>("_SoundBtn/Off").enabled);
		Assert.False(Part<Image>("_VibrateBtnOn").enabled);
		// Turning sound to 0 is expected to silence the global listener.
		Assert.Equal(0f, AudioListener.volume);
	}

	[Fact]
	public void TextValuedUnlocks()
	{
		foreach (string script in new[] { "unlock", "unlock_cristmas" })
		{
			Scene.Reset();
			// Each line is "key type value". The cristmas pass keys level 11 as lock111, and level
			// 3's entry is written but must stay locked.
			File.WriteAllLines("PlayerPrefs.txt", new[] { "lock4 string level4", script == "unlock" ? "lock11 string level11" : "lock111 string level11", "lock12 string level12", "lock3 string level3" });
			Play("new Menu " + script);
			// Buttons start non-interactable, so a true result can only come from the unlock
			// script.
			Play(new[] { 3, 4, 11, 12 }.Select(level => "set level" + level + " Button.interactable false").Append("run 0.02").ToArray());
			foreach (int level in new[] { 4, 11, 12 })
			{
				Assert.False(Active("lock" + level), script + " " + level);
				Assert.True(Part<Button>("level" + level).interactable);
			}
			Assert.True(Active("lock3"));
			Assert.False(Part<Button>("level3").interactable);
		}
	}

	[Fact]
	public void CountdownHoldsWhilePaused()
	{
		// About one second of play shows 10:58, five paused seconds leave it there, and one more
		// played second gives 10:57.
		Play("new car RCCCarControllerV2", "new Level GameCode TenMinuteTimer", "run 1.02");
		Assert.Equal("Timer : 10:58", Part<Text>("timer").text);
		Play("call Level GameCode._OnPauseBtnClick", "run 5");
		Assert.Equal("Timer : 10:58", Part<Text>("timer").text);
		Play("call Level GameCode._OnPlayBtnClick", "run 1");
		Assert.Equal("Timer : 10:57", Part<Text>("timer").text);
	}

	[Fact]
	public void TwoTouchLetterAdvancesOnlyOnItsClone()
	{
		Play("new LetterSantaS #S3", "new SantaSClone #S3clone", "new LetterSantaA #A2", "new car LetterCollectLevel", "run 0.02");
		// At 0.98 seconds the touch has not yet counted, spawned the clone or removed the letter.
		Play("touch car LetterSantaS", "run 0.98");
		Assert.Equal("", Part<Text>("letter").text);
		Assert.Null(Get("SantaSClone(Clone)"));
		Assert.NotNull(Get("LetterSantaS"));
		// At one second the letter is gone, but the next letter has not yet appeared.
		Play("run 0.02");
		Assert.Null(Get("LetterSantaS"));
		Assert.Null(Get("LetterSantaA(Clone)"));
		Play("touch car SantaSClone(Clone)");
		Assert.Equal("S", Part<Text>("letter").text);
		Assert.Null(Get("SantaSClone(Clone)"));
		Assert.NotNull(Get("LetterSantaA(Clone)"));
	}

	[Fact]
	public void LevelPickerStartClearsParkFlagsOnly()
	{
		// The park and christ flags all start true, so the test can tell which ones the picker
		// clears.
		LevelSelectScript.park1 = LevelSelectScript.park5 = LevelSelectScript.park9 = true;
		LevelSelectScript.christ1 = LevelSelectScript.christ4 = true;
		Play("new Picker LevelSelectScript", "run 0.02");
		Assert.False(LevelSelectScript.park1 || LevelSelectScript.park5 || LevelSelectScript.park9);
		Assert.True(LevelSelectScript.christ1 && LevelSelectScript.christ4);
	}
}
