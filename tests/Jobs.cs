/*
 * Each job that the game's scripts offer gets one xUnit test, played through the player's text
 * commands. A test builds a scene with "new", sets starting states opposite to what it expects,
 * fires clicks, touches and keys, and runs frames. It then checks active objects, component
 * values, the loaded level name, PlayerPrefs and the scripts' static fields. Each "run S" plays
 * round(S / 0.02) frames of scaled time, so every timing below is a whole number of frames. A
 * scene load asked for by a click clears every object at the end of that command, so a test
 * rebuilds the objects it needs after any click that loads a level.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// One test for each job that the scripts offer, played through the player's commands.
/// </summary>
public class Jobs : SceneTest
{
	[Fact]
	public void MainMenuPanels()
	{
		Play("new Menu MenuPage");
		// Each row holds the click that opens a panel, the panel, and the click that closes it.
		// The exit panel has no back click, so its row stops after the open check.
		foreach (string[] panel in new[] { new[] { "_OnPlayBtnClick", "_ChooseModePanel", "_OnChooseBackBtnClick" }, new[] { "_OnHelpBtnClick", "_HelpPanel", "_OnHelpBackBtnClick" }, new[] { "_OnSettingBtnClick", "_Setting_Panel", "_OnSettingBackBtnClick" }, new[] { "_ExitbtnClick", "_ExitPanel", null } })
		{
			// The panel starts inactive, so the assertion that follows shows that the click itself
			// turned it on.
			Play("set " + panel[1] + " GameObject.activeSelf false", "call Menu MenuPage." + panel[0]);
			Assert.True(Active(panel[1]));
			Assert.False(Active("_MenuPanel"));
			if (panel[2] == null)
				continue;
			Play("call Menu MenuPage." + panel[2]);
			Assert.False(Active(panel[1]));
			Assert.True(Active("_MenuPanel"));
		}
	}

	[Fact]
	public void ControlMode()
	{
		// Each row pairs a mode button with the GameMode value that it saves: 0 for the steering
		// wheel, 1 for the sensor, 2 for the arrows.
		foreach (string[] mode in new[] { new[] { "_OnSteeringBtnClick", "0" }, new[] { "_OnSensorBtnClick", "1" }, new[] { "_OnArrowBtnClick", "2" } })
		{
			Play("new Menu MenuPage", "call Menu MenuPage." + mode[0]);
			Assert.Equal(int.Parse(mode[1]), PlayerPrefs.GetInt("GameMode"));
			Assert.Equal("_LoadingPage", Level);
			// The level is rebuilt after the load, and _Arrow starts in the opposite state. After
			// one frame, GameCode has set the car's flags and the arrows from the saved GameMode.
			Play("new car RCCCarControllerV2", "new Level GameCode", "set _Arrow GameObject.activeSelf " + (mode[1] != "2" ? "true" : "false"), "run 0.02");
			Assert.Equal(mode[1] == "0", Part<RCCCarControllerV2>("car").steeringWheelControl);
			Assert.Equal(mode[1] == "1", Part<RCCCarControllerV2>("car").useAccelerometerForSteer);
			Assert.Equal(mode[1] == "2", Active("_Arrow"));
		}
	}

	[Fact]
	public void Settings()
	{
		Play("new _SoundBtn/On Image", "new _SoundBtn/Off Image", "new _MusicBtn/On Image", "new _MusicBtn/Off Image", "new _VibrateBtnOn Image", "new _VibrateBtnOff Image", "new Menu MenuPage");
		// The first music click saves 1, shows On and sets the listener's volume to 1. The second
		// saves 0, shows Off and sets the volume to 0.
		Play("call Menu MenuPage._OnMusicBtnClick");
		Assert.Equal(1, PlayerPrefs.GetInt("Music"));
		Assert.True(Part<Image>("_MusicBtn/On").enabled);
		Assert.False(Part<Image>("_MusicBtn/Off").enabled);
		Assert.Equal(1f, AudioListener.volume);
		Play("call Menu MenuPage._OnMusicBtnClick");
		Assert.Equal(0, PlayerPrefs.GetInt("Music"));
		Assert.False(Part<Image>("_MusicBtn/On").enabled);
		Assert.True(Part<Image>("_MusicBtn/Off").enabled);
		Assert.Equal(0f, AudioListener.volume);
		Play("call Menu MenuPage._OnSoundBtnClick");
		Assert.Equal(1, PlayerPrefs.GetInt("Snd"));
		Assert.True(Part<Image>("_SoundBtn/On").enabled);
		Assert.False(Part<Image>("_SoundBtn/Off").enabled);
		Play("call Menu MenuPage._OnVibrateBtnClick");
		Assert.Equal(1, PlayerPrefs.GetInt("Vibrate"));
		Assert.True(Part<Image>("_VibrateBtnOn").enabled);
		Assert.False(Part<Image>("_VibrateBtnOff").enabled);
		// btnsnd_off and btnsnd_on mute and restore btn_snd and swap which of snd_on and snd_off
		// is active.
		Play("call Menu MenuPage.btnsnd_off");
		Assert.Equal(0f, Part<AudioSource>("btn_snd").volume);
		Assert.True(Active("snd_off"));
		Assert.False(Active("snd_on"));
		Play("call Menu MenuPage.btnsnd_on");
		Assert.Equal(1f, Part<AudioSource>("btn_snd").volume);
		Assert.True(Active("snd_on"));
		Assert.False(Active("snd_off"));
	}

	[Fact]
	public void MoreGames()
	{
		// The click is checked through the OpenURL line that the host prints, which appears in the
		// command output that Play returns.
		Assert.Contains("OpenURL https://www.google.co.in/?gws_rd=ssl", Play("new Menu MenuPage", "call Menu MenuPage._OnMoreGameBtnClick"));
	}

	[Fact]
	public void LoadingPage()
	{
		// 0.9 s is 45 frames, and the level is still unloaded. In the 46th frame the load of lvl1
		// happens, and its end-of-frame clear removes Loader.
		Play("new Loader Loading", "run 0.9");
		Assert.Equal("", Level);
		Play("run 0.02");
		Assert.Equal("lvl1", Level);
		Assert.Null(Get("Loader"));
	}

	[Fact]
	public void InGameControls()
	{
		// timeScale starts at 0, so the value of 1 after the first frame shows that GameCode's
		// start resets it.
		Time.timeScale = 0;
		Play("new car RCCCarControllerV2", "new Level GameCode", "run 0.02");
		Assert.Equal(1f, Time.timeScale);
		Play("call Level GameCode._OnPauseBtnClick");
		Assert.True(Active("_playbtn"));
		Assert.False(Active("_Pausebtn"));
		Assert.Equal(0f, Time.timeScale);
		Play("call Level GameCode._OnPlayBtnClick");
		Assert.False(Active("_playbtn"));
		Assert.True(Active("_Pausebtn"));
		Assert.Equal(1f, Time.timeScale);
		Play("call Level GameCode._OnMENUbtnClick");
		Assert.Equal("_MenuPage", Level);
		// The menu click loaded _MenuPage and cleared the scene, so the car and level are made
		// again before the reset click. That click reloads lvl1 and sets GameCode1.reset1.
		Play("new car RCCCarControllerV2", "new Level GameCode", "call Level GameCode._OnResetbtnClick");
		Assert.Equal("lvl1", Level);
		Assert.True(GameCode1.reset1);
	}

	[Fact]
	public void IntroPopup()
	{
		// The popup starts hidden. The first frame shows it and freezes time, and HELLO hides it
		// and restores timeScale 1.
		Play("new Level start", "set startpopup GameObject.activeSelf false", "run 0.02");
		Assert.True(Active("startpopup"));
		Assert.Equal(0f, Time.timeScale);
		Play("call Level start.HELLO");
		Assert.False(Active("startpopup"));
		Assert.Equal(1f, Time.timeScale);
		// The reset click sets reset1 and loads lvl1. The rebuilt level with start then keeps the
		// popup hidden and time running.
		Play("new car RCCCarControllerV2", "new Level GameCode", "call Level GameCode._OnResetbtnClick", "new car RCCCarControllerV2", "new Level GameCode start", "run 0.02");
		Assert.False(Active("startpopup"));
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void ExitDialog()
	{
		// One frame also sets Screen.sleepTimeout to NeverSleep. A held Escape, which lasts one
		// frame, opens exitPop.
		Play("new UI ExitAppUI", "set exitPop GameObject.activeSelf false", "run 0.02");
		Assert.False(Active("exitPop"));
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
		Play("key Escape", "run 0.02");
		Assert.True(Active("exitPop"));
		// Each click, and whether it hides the popup, shows the menu panel, quits, loads _MenuPage
		// and sets CURRENTTIMER.back.
		foreach (var (click, hides, menu, quits, loads, back) in new[] {
			("YesBtnClk", false, false, true, false, true), ("NoBtnClk", true, false, false, false, true), ("Nobtn", true, false, false, false, false), ("MainManuBtnClk", false, false, false, true, true),
			("OnButtonClick yesBtn", false, false, true, false, true), ("OnButtonClick noBtn", true, true, false, false, true), ("OnButtonClick exitMainMenuBtn", false, false, false, true, true), ("OnButtonClick otherBtn", false, false, false, false, false) })
		{
			// Scene.Reset clears objects, prefs, level and quit, but not CURRENTTIMER.back. That
			// static is cleared by hand so each row starts from false.
			Scene.Reset();
			CURRENTTIMER.back = false;
			// The "OnButtonClick NAME" rows pass the object NAME as the method's GameObject
			// argument, so the four button objects are made first.
			Play("new yesBtn", "new noBtn", "new exitMainMenuBtn", "new otherBtn", "new UI ExitAppUI", "set _menuPanel GameObject.activeSelf false", "call UI ExitAppUI." + click);
			Assert.Equal(quits, Application.quit);
			Assert.Equal(loads ? "_MenuPage" : "", Level);
			Assert.Equal(back, CURRENTTIMER.back);
			// A row that loads _MenuPage has had every object cleared by the load, so the popup
			// and panel checks are skipped for it.
			if (loads)
				continue;
			Assert.Equal(!hides, Active("exitPop"));
			Assert.Equal(menu, Active("_menuPanel"));
		}
	}

	[Fact]
	public void LevelPicker()
	{
		// Levels 1 to 9 use park1 to park9 and _Level1BtnClick to _Level9BtnClick. Levels 10 to 13
		// use christ1 to christ4 and ChristBtnClick, then ChristBtnClick2 to ChristBtnClick4.
		// Every click loads _LoadingPage.
		for (int level = 1; level <= 13; level++)
		{
			string flag = level <= 9 ? "park" + level : "christ" + (level - 9);
			string click = level <= 9 ? "_Level" + level + "BtnClick" : "ChristBtnClick" + (level == 10 ? "" : (level - 9).ToString());
			Play("new Picker LevelSelectScript", "call Picker LevelSelectScript." + click);
			Assert.True((bool)typeof(LevelSelectScript).GetField(flag).GetValue(null), flag);
			Assert.Equal("_LoadingPage", Level);
		}
		// With only done1 set, the first frame frees Level2Button alone. That frame also clears
		// park9, which the loop left true.
		GameCode1.done1 = true;
		Play("new Picker LevelSelectScript", "set Level2Button Button.interactable false", "set Level3Button Button.interactable false", "run 0.02");
		Assert.True(Part<Button>("Level2Button").interactable);
		Assert.False(Part<Button>("Level3Button").interactable);
		Assert.False(LevelSelectScript.park9);
	}

	[Fact]
	public void LevelList()
	{
		for (int level = 1; level <= 9; level++)
		{
			// Every gameconstant counter is set to 5, and every level button must reset all of
			// them to 0.
			foreach (var count in typeof(gameconstant).GetFields())
				count.SetValue(null, 5);
			Play("new List Levelselect", "call List Levelselect.level" + level);
			Assert.All(typeof(gameconstant).GetFields(), count => Assert.Equal(0, count.GetValue(null)));
			// Level 1 loads "GameScene", and level n loads "GameScene n-1"; for example, level3
			// loads "GameScene 2".
			Assert.Equal(level == 1 ? "GameScene" : "GameScene " + (level - 1), Level);
		}
	}

	[Fact]
	public void LevelComplete()
	{
		Time.timeScale = 0;
		// The car is tagged Player. timeScale starts at 0, and the first frame sets it back to 1.
		Play("new car #Player", "new Finish Levelcomplete", "set LevelComplete_Pnl GameObject.activeSelf false", "run 0.02");
		Assert.Equal(1f, Time.timeScale);
		// 3.58 s is 179 frames after the touch, and the panel is still hidden. On the 180th frame
		// (3.6 s) it shows, "all" hides, time stops and the completion sound plays.
		Play("touch Finish car", "run 3.58");
		Assert.False(Active("LevelComplete_Pnl"));
		Play("run 0.02");
		Assert.True(Active("LevelComplete_Pnl"));
		Assert.False(Active("all"));
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Part<AudioSource>("levelcomplete_snd").isPlaying);
		// quit calls Application.Quit. retry then loads JUNGLE, and the scene is rebuilt for each
		// of the nine level buttons, which load Level1.1 to Level1.9.
		Play("call Finish Levelcomplete.quit");
		Assert.True(Application.quit);
		Play("call Finish Levelcomplete.retry");
		Assert.Equal("JUNGLE", Level);
		for (int level = 1; level <= 9; level++)
		{
			Play("new Finish Levelcomplete", "call Finish Levelcomplete.level" + level);
			Assert.Equal("Level1." + level, Level);
		}
	}

	[Fact]
	public void Unlocks()
	{
		Play("new car #Player");
		// Gate2 carries the lock22 component, and gates 3 to 9 carry lock3 to lock9. Each gate is
		// touched by the Player-tagged car.
		for (int level = 2; level <= 9; level++)
			Play("new Gate" + level + " " + (level == 2 ? "lock22" : "lock" + level), "touch Gate" + level + " car");
		// lock10 is written directly. After the touches, lockN must equal N for each N from 2 to
		// 10.
		PlayerPrefs.SetInt("lock10", 10);
		PlayerPrefs.SetInt("life", 3);
		Play("new Menu unlock");
		// Range(2, 9) yields levels 2 to 10. Each button starts disabled, so one frame of unlock
		// must enable all of them and hide every lock object.
		Play(Enumerable.Range(2, 9).Select(level => "set level" + level + " Button.interactable false").Append("run 0.02").ToArray());
		for (int level = 2; level <= 10; level++)
		{
			Assert.Equal(level, PlayerPrefs.GetInt("lock" + level));
			Assert.False(Active("lock" + level));
			Assert.True(Part<Button>("level" + level).interactable);
		}
		// fix_life takes the saved life value of 3.
		Assert.Equal(3, Part<unlock>("Menu").fix_life);
	}

	[Fact]
	public void ChristmasUnlocks()
	{
		// The keys are lock21, lock31 and so on up to lock101, each holding its level number.
		foreach (int level in new[] { 2, 3, 4, 5, 6, 7, 8, 9, 10 })
			PlayerPrefs.SetInt("lock" + level + "1", level);
		PlayerPrefs.SetInt("life", 4);
		// Opened a second after the app started, through a scene load.
		Play("run 1", "new Picker LevelSelectScript", "call Picker LevelSelectScript.ChristBtnClick", "new Menu unlock_cristmas");
		// One frame sets time1 to 25, enables levels 2 to 10, hides their locks and copies life 4
		// into fix_life.
		Play(Enumerable.Range(2, 9).Select(level => "set level" + level + " Button.interactable false").Append("run 0.02").ToArray());
		Assert.Equal(25, PlayerPrefs.GetInt("time1"));
		for (int level = 2; level <= 10; level++)
		{
			Assert.False(Active("lock" + level));
			Assert.True(Part<Button>("level" + level).interactable);
		}
		Assert.Equal(4, Part<unlock_cristmas>("Menu").fix_life);
		// 0.38 s later (19 more frames) _LoadingPage is loaded. One frame after that, _GameScene
		// is loaded.
		Play("run 0.38");
		Assert.Equal("_LoadingPage", Level);
		Play("run 0.02");
		Assert.Equal("_GameScene", Level);
	}

	[Fact]
	public void Countdowns()
	{
		// Each timer class is paired with the minutes that its display starts from; "timers" also
		// starts from 10.
		foreach (var timer in new[] { ("TenMinuteTimer", 10), ("FiveMinuteTimer", 5), ("ThreeMinuteTimer", 3), ("timers", 10) })
		{
			Scene.Reset();
			// After the first frame, the timer has cloned Track and shows "Timer : M:59".
			Play("new SorryPnl", "set SorryPnl GameObject.activeSelf false", "new Clock " + timer.Item1, "run 0.02");
			Assert.NotNull(Get("Track(Clone)"));
			Assert.Equal("Timer : " + timer.Item2 + ":59", Part<Text>("timer").text);
			Play("run 1");
			Assert.Equal("Timer : " + timer.Item2 + ":58", Part<Text>("timer").text);
			// For the 10-minute timer this runs 658 s. With the 1 s before, that makes 659 s from
			// 10:59, or 10 × 60 + 59, and the display reads 0:0.
			Play("run " + ((timer.Item2 + 1) * 60 - 2));
			Assert.Equal("Timer : 0:0", Part<Text>("timer").text);
			Assert.False(Active("SorryPnl"));
			// One more second shows SorryPnl, hides ALL and stops time.
			Play("run 1");
			Assert.True(Active("SorryPnl"), timer.Item1);
			Assert.False(Active("ALL"));
			Assert.Equal(0f, Time.timeScale);
		}
	}

	[Fact]
	public void SavedClockCountdown()
	{
		// With done1 and park4 set, CURRENTTIMER counts from 2:59 and writes timeText as four
		// colon-separated numbers.
		GameCode1.done1 = true;
		LevelSelectScript.park4 = true;
		Play("new Clock CURRENTTIMER", "set Level2Button Button.interactable false", "set Level3Button Button.interactable false", "run 0.02");
		Assert.Equal("Timer : 2:59", Part<Text>("timer").text);
		Assert.Matches(new Regex(@"^\d+:\d+:\d+:\d+$"), Part<Text>("timeText").text);
		// Level2Button stays disabled through 120.5 s of play and is enabled within the next
		// second. Level3Button stays disabled.
		Play("run 120.5");
		Assert.False(Part<Button>("Level2Button").interactable);
		Play("run 1");
		Assert.True(Part<Button>("Level2Button").interactable);
		Assert.False(Part<Button>("Level3Button").interactable);
		CURRENTTIMER clock = Part<CURRENTTIMER>("Clock");
		// BACK sets CURRENTTIMER.back, saves the clock's minutes and seconds under Last_min and
		// Last_sec, clears park4 and loads _MenuPage.
		Play("call Clock CURRENTTIMER.BACK");
		Assert.True(CURRENTTIMER.back);
		Assert.Equal(clock.ct_minutes, PlayerPrefs.GetInt("Last_min"));
		Assert.Equal(clock.ct_seconds, PlayerPrefs.GetInt("Last_sec"));
		Assert.False(LevelSelectScript.park4);
		Assert.Equal("_MenuPage", Level);
		// Saved at the last second of the minute before, away from the turn of a minute: the next
		// entry counts down from 2:(58 - s), or a second less when the clock ticks meanwhile, and
		// holds the buttons until the count reaches 0.
		while (System.DateTime.Now.Second >= 58)
			System.Threading.Thread.Sleep(100);
		System.DateTime now = System.DateTime.Now;
		// For example, at 10:15:20 this saves 10:14:59.
		SaveClock(now.AddSeconds(-now.Second - 1));
		// For the first 2 s the timer text stays empty and the button stays disabled.
		Play("new Clock CURRENTTIMER", "set Level2Button Button.interactable false", "run 2");
		Assert.Equal("", Part<Text>("timer").text);
		Assert.False(Part<Button>("Level2Button").interactable);
		Play("run 0.02");
		clock = Part<CURRENTTIMER>("Clock");
		// At a start second of 20, diffS must be 37 or 38.
		Assert.InRange(clock.diffS, 57 - now.Second, 58 - now.Second);
		Assert.Equal("Timer : 2:" + clock.diffS, Part<Text>("timer").text);
		// After diffS + 1 more seconds, the minutes drop from 2 to 1.
		Play("run " + (clock.diffS + 1));
		Assert.Equal("Timer : 1:59", Part<Text>("timer").text);
		// Back an hour later, the count has run out: it shows 0:0 and frees the buttons.
		Play("call Clock CURRENTTIMER.BACK");
		// A time saved an hour ago is older than the whole count, so the display reads 0:0 within
		// about 3 s, and the button is enabled 2 s later.
		SaveClock(System.DateTime.Now.AddHours(-1));
		Play("new Clock CURRENTTIMER", "set Level2Button Button.interactable false", "run 3.02");
		Assert.Equal("Timer : 0:0", Part<Text>("timer").text);
		Play("run 2");
		Assert.True(Part<Button>("Level2Button").interactable);
	}

	/// <summary>
	/// Writes a moment as the Last_day, Last_hours, Last_min and Last_sec keys, the same form in
	/// which BACK leaves Last_min and Last_sec.
	/// </summary>
	static void SaveClock(System.DateTime saved)
	{
		PlayerPrefs.SetInt("Last_day", saved.Day);
		PlayerPrefs.SetInt("Last_hours", saved.Hour);
		PlayerPrefs.SetInt("Last_min", saved.Minute);
		PlayerPrefs.SetInt("Last_sec", saved.Second);
	}

	[Fact]
	public void CheckpointMissions()
	{
		// Checkpoint N is an object named by the Nth word and tagged with the number N.
		string[] names = { "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten", "eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen", "twenty", "twentyone", "twentytwo", "twentythree", "twentyfour", "twentyfive" };
		for (int checkpoint = 1; checkpoint <= 25; checkpoint++)
			Play("new " + names[checkpoint - 1] + " #" + checkpoint);
		// The first frame clones checkpoint one and Arrow1 without throwing.
		Assert.DoesNotContain("Exception", Play("new Arrows/Arrow1", "new car MissionController", "set merry GameObject.activeSelf false", "set congrats GameObject.activeSelf false", "run 0.02"));
		Assert.NotNull(Get("one(Clone)"));
		Assert.NotNull(Get("Arrow1(Clone)"));
		for (int checkpoint = 1; checkpoint <= 25; checkpoint++)
		{
			// Touching a checkpoint clone destroys it and clones the next checkpoint.
			Play("touch car " + names[checkpoint - 1] + "(Clone)");
			Assert.Null(Get(names[checkpoint - 1] + "(Clone)"));
			if (checkpoint < 25)
				Assert.NotNull(Get(names[checkpoint] + "(Clone)"));
			if (checkpoint % 5 != 0)
				continue;
			// After every fifth checkpoint, merry shows (congrats after the 25th), ALL hides and
			// time stops.
			Assert.True(Active(checkpoint < 25 ? "merry" : "congrats"));
			Assert.False(Active("ALL"));
			Assert.Equal(0f, Time.timeScale);
			if (checkpoint == 25)
				break;
			// For checkpoint 10, the text reads " Mission 2 Complete  Go to Mission 3".
			Assert.Equal(" Mission " + checkpoint / 5 + " Complete  Go to Mission " + (checkpoint / 5 + 1), Part<Text>("COMPLETE").text);
			Play("call car MissionController.mission2");
			Assert.False(Active("merry"));
			Assert.True(Active("ALL"));
			Assert.Equal(1f, Time.timeScale);
		}
		Play("call car MissionController.missionfinal");
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal("_MenuPage", Level);
	}

	/// <summary>
	/// Each letter: the object to touch, its tag, its clone's tag for letters that take two
	/// touches, and the text spelled then.
	/// </summary>
	static readonly string[][] Letters =
	{
		new[] { "LetterMerryM", "M", null, " M" }, new[] { "LetterMerryE", "E", null, "Me" }, new[] { "LetterMerryR", "R", null, "Mer" }, new[] { "LetterMerryR2", "R2", null, "Merr" }, new[] { "LetterMerryY", "Y", null, "Merry", "MERRY" },
		new[] { "LetterChristmasC", "C", null, " C" }, new[] { "LetterChristmasH", "H", null, "Ch" }, new[] { "LetterChristmasR", "R3", null, "Chr" }, new[] { "LetterChristmasI", "I", null, "Chri" }, new[] { "LetterChristmasS", "S", null, "Chris" },
		new[] { "LetterChristmasT", "T", null, "Christ" }, new[] { "LetterChristmasM", "M2", null, "Christm" }, new[] { "LetterChristmasA", "A", null, "Christma" }, new[] { "LetterChristmasS2", "S2", null, "Christmas", "christmas" },
		new[] { "LetterSantaS", "S3", "S3clone", "S" }, new[] { "LetterSantaA", "A2", "A2clone", "Sa" }, new[] { "LetterSantaN", "N", "Nclone", "San" }, new[] { "LetterSantaT", "T2", "T2clone", "Sant" }, new[] { "LetterSantaA2", "A3", "A3clone", "Santa" },
		new[] { "LetterSantaC", "C2", "C2clone", "Santa C" }, new[] { "LetterSantaL", "L", "Lclone", "Santa Cl" }, new[] { "LetterSantaA3", "A6", "A6clone", "Santa Cla" }, new[] { "LetterSantaU", "U", "Uclone", "Santa Clau" }, new[] { "LetterSantaS2", "S6", "S6clone", "Santa Claus", "santaCLAUS" },
		new[] { "LetterWorkshopW", "W", "Wclone", " W" }, new[] { "LetterWorkshopO", "O", "Oclone", "Wo" }, new[] { "LetterWorkshopR", "R4", "R3clone", "Wor" }, new[] { "LetterWorkshopK", "K", "Kclone", "Work" },
		new[] { "LetterWorkshopS", "S8", "S8clone", "Works" }, new[] { "LetterWorkshopH", "H2", "H2clone", "Worksh" }, new[] { "LetterWorkshopO2", "O2", "O2clone", "Worksho" }, new[] { "LetterWorkshopP", "P", "Pclone", "Workshop", "WORKSHOP" },
		new[] { "LetterNorthpoleN", "Ni", null, " N" }, new[] { "LetterNorthpoleO", "Oi", null, " No" }, new[] { "LetterNorthpoleR", "Ri", null, " Nor" }, new[] { "LetterNorthpoleT", "Ti", null, " Nort" }, new[] { "LetterNorthpoleH", "Hi", null, " North" },
		new[] { "LetterNorthpoleP", "Pi", null, " Northp" }, new[] { "LetterNorthpoleO2", "Oi2", null, " Northpo" }, new[] { "LetterNorthpoleL", "Li", null, " Northpol" }, new[] { "LetterNorthpoleE", "Ei", null, " Northpole", "NORTHPOLE" },
	};

	[Fact]
	public void LetterMissions()
	{
		foreach (string[] letter in Letters)
		{
			// Substring(6) drops the "Letter" prefix. A two-touch letter such as LetterSantaS also
			// gets objects SantaSClone and SantaSAnimator, and the animator starts disabled.
			Play("new " + letter[0] + " #" + letter[1]);
			if (letter[2] != null)
				Play("new " + letter[0].Substring(6) + "Clone #" + letter[2], "new " + letter[0].Substring(6) + "Animator Animator", "set " + letter[0].Substring(6) + "Animator Animator.enabled false");
		}
		Play("new car LetterCollectLevel", "run 0.02");
		// Every word panel and the input field start hidden, so the panels that show later are
		// shown by the level's own code.
		foreach (string panel in new[] { "merry", "merry2", "MERRY", "christmas", "santaCLAUS", "WORKSHOP", "NORTHPOLE", "Inputfield" })
			Play("set " + panel + " GameObject.activeSelf false");
		for (int i = 0; i < Letters.Length; i++)
		{
			string[] letter = Letters[i];
			string touched = letter[0] + "(Clone)";
			if (letter[2] != null)
			{
				// The first touch of a two-touch letter removes its clone, and within 1 s the
				// letter's animator is enabled. The second touch then goes to the copy made from
				// NAMEClone.
				Play("touch car " + touched, "run 1");
				Assert.True(Part<Animator>(letter[0].Substring(6) + "Animator").enabled);
				Assert.Null(Get(touched));
				touched = letter[0].Substring(6) + "Clone(Clone)";
			}
			Play("touch car " + touched);
			// Each touch appends to the spelled text and clones the next letter.
			Assert.Equal(letter[3], Part<Text>("letter").text);
			Assert.Null(Get(touched));
			if (i + 1 < Letters.Length)
				Assert.NotNull(Get(Letters[i + 1][0] + "(Clone)"));
			// Only the last letter of a word has a fifth entry: the panel that must be shown once
			// the word is done.
			if (letter.Length < 5)
				continue;
			Assert.True(Active(letter[4]), letter[4]);
			Assert.True(Active(i + 1 < Letters.Length ? "merry" : "merry2"));
			Assert.False(Active("ALL"));
			Assert.Equal(0f, Time.timeScale);
			if (i + 1 == Letters.Length)
				break;
			Play("call car LetterCollectLevel.mission2");
			Assert.False(Active("merry"));
			Assert.True(Active("ALL"));
			Assert.Equal(1f, Time.timeScale);
		}
		// missionfinal hides merry2 and shows Inputfield.
		Play("call car LetterCollectLevel.missionfinal");
		Assert.False(Active("merry2"));
		Assert.True(Active("Inputfield"));
	}

	[Fact]
	public void NameEntry()
	{
		// NameInput copies the field's text to nameDisplay, shows image2 and hides the input field
		// and ok.
		Play("new Entry Input", "set image2 GameObject.activeSelf false", "set inputfield InputField.text Rudolph Red", "call Entry Input.NameInput");
		Assert.Equal("Rudolph Red", Part<Text>("nameDisplay").text);
		Assert.True(Active("image2"));
		Assert.False(Active("InputField"));
		Assert.False(Active("ok"));
		Play("call Entry Input.more");
		Assert.True(Active("InputField"));
		Assert.True(Active("ok"));
		Assert.False(Active("More"));
		// Across 500 calls, the "clone" object placed by more must stay inside these bounds on
		// each axis.
		for (int spots = 0; spots < 500; spots++)
		{
			Play("call Entry Input.more");
			Vector3 spot = Get("clone").transform.localPosition;
			Assert.InRange(spot.x, 42, 222);
			Assert.InRange(spot.y, 11, 100);
			Assert.InRange(spot.z, -45, 169);
		}
	}

	[Fact]
	public void GiftDelivery()
	{
		// The first frame clones track and Arrow1 and places an active_gift1 to active_gift4
		// clone, scaled 2.5, under car to car3.
		Play("new Santa #Player", "new arrow/Arrow1", "new Gifts MainScript", "run 0.02");
		Assert.NotNull(Get("track(Clone)"));
		Assert.NotNull(Get("Arrow1(Clone)"));
		string[] cars = { "car", "car1", "car2", "car3" };
		for (int gift = 1; gift <= 4; gift++)
			Assert.Equal(new Vector3(2.5f, 2.5f, 2.5f), Get(cars[gift - 1] + "/active_gift" + gift + "(Clone)").transform.localScale);
		// 3.48 s is 174 frames and gift1 is not yet out. On the 175th frame it appears and the
		// active gift under car goes; Gifts is deactivated within 0.2 s more.
		Play("touch Gifts Santa", "run 3.48");
		Assert.Null(Get("gift1(Clone)"));
		Play("run 0.02");
		Assert.NotNull(Get("gift1(Clone)"));
		Assert.Null(Get("car/active_gift1(Clone)"));
		Assert.True(Active("Gifts"));
		Play("run 0.2");
		Assert.False(Active("Gifts"));
	}

	[Fact]
	public void TouchPedal()
	{
		Play("new Pedal RCCUIController");
		RCCUIController pedal = Part<RCCUIController>("Pedal");
		// Five frames of holding raise input by 0.3, and a further second holds it at 1. Release
		// lowers it by 0.3 in five frames and it stops at 0.
		Play("call Pedal RCCUIController.OnPointerDown", "run 0.1");
		Assert.Equal(0.3f, pedal.input, 3);
		Play("run 1");
		Assert.Equal(1f, pedal.input);
		Play("call Pedal RCCUIController.OnPointerUp", "run 0.1");
		Assert.Equal(0.7f, pedal.input, 3);
		Play("run 1");
		Assert.Equal(0f, pedal.input);
	}

	[Fact]
	public void Dashboard()
	{
		// RPM 2499.6 rounds to "2500" and KMH 88.4 shows as "88". Gear 2 shows as "3", and gear -1
		// shows as "R".
		Play("new Dash RCCUIDashboardDisplay", "set Dash RCCDashboardInputs.RPM 2499.6", "set Dash RCCDashboardInputs.KMH 88.4", "set Dash RCCDashboardInputs.Gear 2", "run 0.02");
		Assert.Equal("2500", Part<Text>("RPMLabel").text);
		Assert.Equal("88", Part<Text>("KMHLabel").text);
		Assert.Equal("3", Part<Text>("GearLabel").text);
		Play("set Dash RCCDashboardInputs.Gear -1", "run 0.02");
		Assert.Equal("R", Part<Text>("GearLabel").text);
	}
}
