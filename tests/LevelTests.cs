/*
 * Drives the first level through the harness inherited from Game. Each test loads a scene, sends
 * trigger or collision messages and GUI clicks, and advances PlayerLoop frames. It then checks
 * what the scripts leave behind: lines in PlayerLoop.Printed (OpenURL, LoadLevel, Sound),
 * PlayerPrefs, Time.timeScale and static fields on zaman and crash. A LoadLevel line is printed as
 * soon as it is requested, but Application.loadedLevelName changes only on the next Frame, so each
 * navigation check comes after one more frame. Static run state must be cleared by the scripts,
 * and several tests check it after a reload.
 */
using UnityEngine;
using Xunit;

public class LevelTests : Game
{
	[Fact]
	public void CountdownShowsTheSecondsLeftAndScoresThemWithTheCoins()
	{
		Load("level1new");
		Scenes.Coin.SendMessage("OnTriggerEnter", Scenes.Car);
		// A 34.75 s frame takes the 120 s countdown to 85.25, which the label shows as 85; the
		// extra Frame lets the label and total update.
		PlayerLoop.Frame(34.75f);
		PlayerLoop.Frame();

		Assert.Equal("85", Text("TimeString"));
		// The total is seconds left times 15 plus the coin score: 85 × 15 + 100 = 1375.
		Assert.Equal(85 * 15 + 100, zaman.SonToplam);
		Assert.Equal("1", Text("CoinScoreT2"));
		Scenes.Click("zalverelLogo");
		Scenes.Click("GooglePlay");
		// Only the last two printed lines are compared, in the order the buttons were clicked.
		Assert.Equal(new[] { "OpenURL http://www.studio.example/", "OpenURL http://www.y8.com" }, PlayerLoop.Printed.GetRange(PlayerLoop.Printed.Count - 2, 2));
	}

	[Fact]
	public void TimeUpReloadsTheLevelWithTheCoinsZeroed()
	{
		Load("level1new");
		Scenes.Coin.SendMessage("OnTriggerEnter", Scenes.Car);
		// One 121 s frame takes the 120 s countdown past zero in a single step.
		PlayerLoop.Frame(121);
		PlayerLoop.Frame();

		Assert.Equal("LoadLevel level1new", PlayerLoop.Printed[^1]);
		// The coin score is already zero when the reload is requested, before the next frame
		// applies it.
		Assert.Equal(0, zaman.CoinScore);
		PlayerLoop.Frame();
		Assert.Equal("120", Text("TimeString"));
	}

	[Fact]
	public void ParkedCarFinishesTwoSecondsLater()
	{
		Load("level1new");
		Park();
		// The run must still be unfinished after sixteen frames and finished after the
		// seventeenth, which pins the two-second wait to one frame.
		PlayerLoop.Frames(16);
		Assert.False(zaman.isFinished);
		PlayerLoop.Frame();

		Assert.True(zaman.isFinished);
		Assert.Equal(0, Time.timeScale);
		Assert.Contains("Sound levelup", PlayerLoop.Printed);
		Assert.True(Shown("FinalZaman") && Shown("Skor") && Shown("new3_yildiz"));
		// The final time label shows the same text the countdown stopped at.
		Assert.Equal(Text("FinalZaman"), Text("TimeString"));
	}

	/// <summary>Each run starts from an earlier one that ended with the car in the bay's trigger.</summary>
	[Theory]
	[InlineData(false, false, 4)]
	[InlineData(true, true, 4)]
	[InlineData(true, false, 3)]
	public void CarOutsideTheTriggerOrWithAWheelOffTheBayNeverFinishes(bool enters, bool leaves, int wheelsOnPark)
	{
		Load("level1new");
		Scenes.Bay.gameObject.SendMessage("OnTriggerEnter", Scenes.Car);
		// Reloading checks that being inside the bay does not carry over a load: only this run's
		// own trigger messages may count.
		Load("level1new");
		for (int i = 0; i < 4; i++)
			Scenes.Wheels[i].ground = i < wheelsOnPark ? Scenes.Park : new GameObject("road").AddComponent<Collider>();
		if (enters)
			Scenes.Bay.gameObject.SendMessage("OnTriggerEnter", Scenes.Car);
		if (leaves)
			Scenes.Bay.gameObject.SendMessage("OnTriggerExit", Scenes.Car);
		// Eighty frames run well past the finishing delay, so any finish would show up here.
		PlayerLoop.Frames(80);

		Assert.False(zaman.isFinished);
		Assert.False(Shown("skinnext"));
	}

	[Fact]
	public void FinishButtonsOpenMoreGamesRetryAndGoToTheMenu()
	{
		Load("level1new");
		Finish();
		Scenes.Click("MoreGameIcon");
		Assert.Equal("OpenURL http://www.studio.example/", PlayerLoop.Printed[^1]);
		Scenes.Click("TekrarIcon");
		Assert.Equal("LoadLevel level1new", PlayerLoop.Printed[^1]);
		// Retry restores normal time at the click, before the frame that reloads the level.
		Assert.Equal(1, Time.timeScale);
		PlayerLoop.Frame();
		Assert.False(zaman.isFinished);

		// A second Finish after the reload shows that the finish screen can be reached again.
		Finish();
		Scenes.Click("MenuIcon");
		PlayerLoop.Frame();
		Assert.Equal("levelMenu", Application.loadedLevelName);
	}

	[Fact]
	public void ContinueSavesTheLevelItsStarsAndScoreAndClearsTheRun()
	{
		Load("level1new");
		Scenes.Coin.SendMessage("OnTriggerEnter", Scenes.Car);
		Finish();
		Scenes.Click("skinnext");

		Assert.Equal(1, PlayerPrefs.GetInt("SavedLevel1"));
		Assert.Equal(3, PlayerPrefs.GetInt("lvl1_uc"));
		// The saved score is the total at the finish: with 117 s left and one coin, 117 × 15 + 100
		// = 1855.
		Assert.Equal(117 * 15 + 100, PlayerPrefs.GetInt("lvl1score"));
		// The run is cleared at the click, before the frame that loads the menu.
		Assert.Equal(0, zaman.CoinScore);
		Assert.False(zaman.isFinished);
		Assert.Equal(1, Time.timeScale);
		PlayerLoop.Frame();
		Assert.Equal("levelMenu", Application.loadedLevelName);
	}

	/// <summary>Level 1's ranges: three stars from 100 s left, two from 60 to 99, one from 0 to 59;
	/// with two stars from 60 to 120, the later range overrides three stars.</summary>
	[Theory]
	[InlineData(0, 99, "lvl1_uc", 3)]
	[InlineData(20, 99, "lvl1_iki", 2)]
	[InlineData(60, 99, "lvl1_bir", 1)]
	[InlineData(0, 120, "lvl1_iki", 2)]
	public void StarTierComesFromTheTimeLeftAndALaterRangeOverrides(float secondsBeforeParking, float ikinci, string key, int stars)
	{
		// The registered scene builds level 1's objects and then overrides the unlocker's range
		// bounds; Load plays it like a level in the build.
		PlayerLoop.AddScene("stars", () =>
		{
			Level1_Unlocker unlocker = Scenes.Script<Level1_Unlocker>(Scenes.Level());
			unlocker.birinci = 100;
			unlocker.ikinci = ikinci;
			unlocker.ikincison = 60;
			unlocker.ucuncu = 59;
		});
		Load("stars");
		// Waiting 0, 20 or 60 s before Finish leaves 117, 97 or 57 s, which fall in the three-,
		// two- and one-star ranges.
		PlayerLoop.Frame(secondsBeforeParking);
		Finish();
		Scenes.Click("skinnext");

		Assert.Equal(stars, PlayerPrefs.GetInt(key));
		// Because the three keys add up to the tier's count, only the winning key was written;
		// with ikinci at 120, 117 s gives two stars and lvl1_uc stays 0.
		Assert.Equal(stars, PlayerPrefs.GetInt("lvl1_uc") + PlayerPrefs.GetInt("lvl1_iki") + PlayerPrefs.GetInt("lvl1_bir"));
	}

	[Fact]
	public void CoinGoesToTheCarAndToNothingElse()
	{
		Load("level1new");
		// A coin touched by the park collider is ignored: nothing is scored and the coin is not
		// destroyed.
		Scenes.Coin.SendMessage("OnTriggerEnter", Scenes.Park);
		Assert.Equal(0, zaman.CoinScore);
		// A Unity object converts to false once it is destroyed, and the check after the car's
		// pickup relies on that.
		Assert.True(Scenes.Coin);

		Scenes.Coin.SendMessage("OnTriggerEnter", Scenes.Car);
		Assert.Equal(100, zaman.CoinScore);
		Assert.False(Scenes.Coin);
	}

	[Fact]
	public void CrashShowsTheCrashScreenInSlowMotionAndRestartStartsAlive()
	{
		Load("level1new");
		Scenes.Coin.SendMessage("OnTriggerEnter", Scenes.Car);
		Hit("crash");
		PlayerLoop.Frame();

		Assert.True(crash.dead);
		// A crash slows time to 0.1 instead of stopping it.
		Assert.Equal(0.1f, Time.timeScale);
		Assert.True(Shown("CrashDeisgn"));
		Assert.Contains("Sound Crash", PlayerLoop.Printed);
		Scenes.Click("MoreGameIcon");
		// The link is the second-to-last line, so the click printed one more line after it.
		Assert.Equal("OpenURL http://www.studio-site.example/", PlayerLoop.Printed[^2]);
		Scenes.Click("SkinCrash");
		PlayerLoop.Frame();
		Assert.Equal("level1new", Application.loadedLevelName);
		Assert.False(Shown("CrashDeisgn") || Shown("SkinCrash"));
		// Restarting after a crash zeroes the coins and restores normal time.
		Assert.Equal(0, zaman.CoinScore);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void HitNotTaggedCrashChangesNothing()
	{
		Load("level1new");
		// Only a collision with an object tagged crash counts.
		Hit("Untagged");
		PlayerLoop.Frame();

		Assert.False(crash.dead);
		Assert.Equal(1, Time.timeScale);
		Assert.False(Shown("CrashDeisgn"));
	}

	[Fact]
	public void CrashMenuButtonLoadsTheLevelMenu()
	{
		Load("level1new");
		Scenes.Coin.SendMessage("OnTriggerEnter", Scenes.Car);
		Hit("crash");
		PlayerLoop.Frame();
		Scenes.Click("MenuIcon");
		PlayerLoop.Frame();

		Assert.Equal("levelMenu", Application.loadedLevelName);
		Assert.False(crash.dead);
		// Loading the main menu afresh checks that play from it starts with no coins left over
		// from the crash.
		Load("menupu3");
		PlayStartsWithNoCoins();
	}

	[Fact]
	public void AfterACrashExitThenPlayStartsTheLevelAlive()
	{
		Load("level1new");
		Scenes.Coin.SendMessage("OnTriggerEnter", Scenes.Car);
		Hit("crash");
		PlayerLoop.Frame();
		Scenes.Click("exit");
		PlayerLoop.Frame();
		Assert.Equal("menupu3", Application.loadedLevelName);
		PlayStartsWithNoCoins();

		Assert.False(Shown("CrashDeisgn") || Shown("SkinCrash"));
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void SceneNameNotInTheListLoadsNothing()
	{
		Load("level1new");
		// LevelMenu differs from the listed levelMenu only in case: the lookup is case-sensitive,
		// so the load is refused and a message is logged.
		Application.LoadLevel("LevelMenu");
		PlayerLoop.Frame();

		Assert.Equal("level1new", Application.loadedLevelName);
		Assert.Contains("not in the build's level list", PlayerLoop.Printed[^1]);
	}
}
