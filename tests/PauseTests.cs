/*
 * Exercises the pause menus: the two pause-button scripts duraklat and duraklat1, each put on a
 * button in a scene built from level 1's objects, and the corner pause button that level 1 already
 * has. LoadPausable registers and loads that scene and stores the button in the static pause
 * field, which Pause then clicks, so LoadPausable must run first in every test that pauses this
 * way. A pause is confirmed by a time scale of 0 and a shown background panel, and a resume by the
 * reverse.
 */
using UnityEngine;
using Xunit;

public class PauseTests : Game
{
	static MonoBehaviour pause;

	/// <summary>Level 1's objects with a pause button of that script.</summary>
	static void LoadPausable<T>() where T : MonoBehaviour, new()
	{
		PlayerLoop.AddScene("pausable", () =>
		{
			Scenes.Level();
			pause = Scenes.Script<T>(new GameObject("pause button"));
			pause.gameObject.AddComponent<GUITexture>();
		});
		Load("pausable");
	}

	static void Pause()
	{
		pause.gameObject.SendMessage("OnMouseDown");
		PlayerLoop.Frame();
		Assert.Equal(0, Time.timeScale);
		Assert.True(Shown("PauseMenuBackGround"));
	}

	static void PauseAndResume()
	{
		Pause();
		Scenes.Click("Resume");
		PlayerLoop.Frame();
		Assert.Equal(1, Time.timeScale);
		Assert.False(Shown("PauseMenuBackGround"));
	}

	[Fact]
	public void PauseMenuResumesRestartsAndExits()
	{
		LoadPausable<duraklat>();
		Scenes.Coin.SendMessage("OnTriggerEnter", Scenes.Car);
		PauseAndResume();
		Pause();
		Scenes.Click("Restart");
		// Restart prints the reload and zeroes the coins at the click, before the frame that loads
		// the scene.
		Assert.Equal("LoadLevel pausable", PlayerLoop.Printed[^1]);
		Assert.Equal(0, zaman.CoinScore);
		PlayerLoop.Frame();
		Pause();
		Scenes.Click("cikis");
		PlayerLoop.Frame();
		Assert.Equal("menupu3", Application.loadedLevelName);
	}

	[Fact]
	public void PauseMenuLevelButtonLoadsTheLevelMenu()
	{
		LoadPausable<duraklat>();
		Pause();
		Scenes.Click("Level");
		PlayerLoop.Frame();

		Assert.Equal("levelMenu", Application.loadedLevelName);
	}

	[Fact]
	public void OtherPauseMenuResumesAndGoesToTheMainMenu()
	{
		LoadPausable<duraklat1>();
		PauseAndResume();
		Scenes.Coin.SendMessage("OnTriggerEnter", Scenes.Car);
		Pause();
		// The crash happens while paused, and the main menu button must still clear crash.dead.
		Hit("crash");
		Scenes.Click("AnaMenu");
		PlayerLoop.Frame();
		Assert.Equal("menupu3", Application.loadedLevelName);
		Assert.False(crash.dead);
		PlayStartsWithNoCoins();
	}

	[Fact]
	public void OtherPauseMenuRestartStartsAliveWithNoCoins()
	{
		LoadPausable<duraklat1>();
		Scenes.Coin.SendMessage("OnTriggerEnter", Scenes.Car);
		Pause();
		Hit("crash");
		Scenes.Click("Restart");
		PlayerLoop.Frame();

		Assert.Equal("pausable", Application.loadedLevelName);
		// Restarting from this menu clears the crash, the coin label and the coin score.
		Assert.False(crash.dead || Shown("CrashDeisgn"));
		Assert.Equal("0", Text("CoinScoreT2"));
		Assert.Equal(0, zaman.CoinScore);
	}

	[Fact]
	public void CornerPauseButtonFreezesTimeAndItsMenuResumesRestartsAndLeaves()
	{
		Load("level1new");
		// The corner button pauses at the click itself, with no frame between.
		Scenes.Click("PauseSkin");
		Assert.Equal(0, Time.timeScale);
		Scenes.Click("Resume");
		Assert.Equal(1, Time.timeScale);
		PlayerLoop.Frame();
		// After one frame the resume button is no longer drawn.
		Assert.False(Shown("Resume"));

		Scenes.Coin.SendMessage("OnTriggerEnter", Scenes.Car);
		Hit("crash");
		// Pausing still works after a crash, and both Restart and AnaMenu must clear it.
		Scenes.Click("PauseSkin");
		Scenes.Click("Restart");
		PlayerLoop.Frame();
		Assert.Equal("level1new", Application.loadedLevelName);
		Assert.False(crash.dead);
		Assert.Equal(0, zaman.CoinScore);

		Scenes.Coin.SendMessage("OnTriggerEnter", Scenes.Car);
		Hit("crash");
		Scenes.Click("PauseSkin");
		Scenes.Click("AnaMenu");
		PlayerLoop.Frame();
		Assert.Equal("menupu3", Application.loadedLevelName);
		Assert.False(crash.dead);
		// Leaving through the main menu restores normal time after both the crash's slow motion
		// and the pause.
		Assert.Equal(1, Time.timeScale);
		PlayStartsWithNoCoins();
	}
}
