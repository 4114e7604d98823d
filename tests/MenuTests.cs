/*
 * Checks the main menu and level menu scenes: buttons that load scenes or open pages, the reset
 * dialog, and the saved score the level menu shows. Saved progress is made the way a player makes
 * it, by finishing a level and pressing continue, and is then read back from PlayerPrefs.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Game
{
	[Fact]
	public void MainMenuButtonsLoadTheFirstLevelAndTheLevelMenuAndOpenMoreGames()
	{
		Load("menupu3");
		Scenes.Click("moregames");
		Assert.Contains("OpenURL http://www.y8.com/", PlayerLoop.Printed);
		Scenes.Click("LevelSkin");
		PlayerLoop.Frame();
		Assert.Equal("levelMenu", Application.loadedLevelName);

		Load("menupu3");
		Scenes.Click("PlaySkin");
		PlayerLoop.Frame();
		Assert.Equal("level1new", Application.loadedLevelName);
	}

	/// <summary>
	/// These are the keys a finished level 1 writes; FinishLevelOne checks that each is nonzero, so
	/// the reset tests start from real saved progress.
	/// </summary>
	static readonly string[] LevelOneKeys = { "SavedLevel1", "lvl1_uc", "lvl1score" };

	/// <summary>Plays level 1 to the finish and continues to the level menu.</summary>
	static void FinishLevelOne()
	{
		Load("level1new");
		Finish();
		Scenes.Click("skinnext");
		PlayerLoop.Frame();
		foreach (string key in LevelOneKeys)
			Assert.NotEqual(0, PlayerPrefs.GetInt(key));
	}

	[Fact]
	public void ResetThenYesQuitsAndTheSavedProgressIsGone()
	{
		FinishLevelOne();
		Scenes.Click("sifirla");
		Assert.True(Shown("SorSifirlansin"));
		// Yes takes effect at the click, with no frame needed before the checks.
		Scenes.Click("yesSkin");

		Assert.True(MenuLevelLock1.DeleteGame);
		Assert.Contains("Quit", PlayerLoop.Printed);
		foreach (string key in LevelOneKeys)
			Assert.Equal(0, PlayerPrefs.GetInt(key));
	}

	[Fact]
	public void ResetThenNoHidesThePanelAndKeepsTheSavedProgress()
	{
		FinishLevelOne();
		Scenes.Click("sifirla");
		Scenes.Click("NoSkin");
		PlayerLoop.Frame();

		Assert.False(Shown("SorSifirlansin"));
		Assert.False(Shown("yesSkin"));
		Assert.DoesNotContain("Quit", PlayerLoop.Printed);
		foreach (string key in LevelOneKeys)
			Assert.NotEqual(0, PlayerPrefs.GetInt(key));
	}

	[Fact]
	public void LevelMenuButtonsLoadTheGarageAndTheLevelsAndOpenMoreGames()
	{
		Load("levelMenu");
		Scenes.Click("moregames");
		Assert.Contains("OpenURL http://www.game-portal.example/", PlayerLoop.Printed);
		Scenes.Click("LevelSkin");
		// The LoadLevel line is second to last, so this click printed one more line after it.
		Assert.Equal("LoadLevel levelMenu", PlayerLoop.Printed[^2]);
		PlayerLoop.Frame();
		Scenes.Click("menuskinGaraj");
		PlayerLoop.Frame();
		Assert.Equal("menupu3", Application.loadedLevelName);
	}

	[Fact]
	public void EscapeQuitsAndTheLinkButtonsOpenTheirPages()
	{
		// No scene is loaded: the quit script alone draws the two link buttons and handles Escape,
		// so the printed lines must match exactly.
		Scenes.Script<quit>(new GameObject("quit"));
		PlayerLoop.Frame();
		Scenes.Click("RenmeToLogo");
		Scenes.Click("GooglePlayEkran");
		PlayerLoop.Press(KeyCode.Escape);
		PlayerLoop.Frame();

		Assert.Equal(new[] { "OpenURL http://www.gameportal.example/",
			"OpenURL https://play.google.com/store/apps/details?id=YOUR_APP_ID", "Quit" }, PlayerLoop.Printed);
	}

	[Fact]
	public void ScoreShowsTheScoreThatAFinishedLevelSaved()
	{
		PlayerLoop.AddScene("level3", () =>
		{
			Level3_Unlocker stars = Scenes.Script<Level3_Unlocker>(Scenes.Level());
			stars.birinci = 100;
		});
		Load("level3");
		Finish();
		// The total is read at the finish, before continuing, to compare with what gets saved.
		int saved = zaman.SonToplam;
		Scenes.Click("skinnext");
		PlayerLoop.Frame();

		Assert.Equal("levelMenu", Application.loadedLevelName);
		Assert.Equal(saved, PlayerPrefs.GetInt("lvl3score"));
		// Scores.Level3 is the score the level menu shows for level 3 once it has loaded.
		Assert.Equal(saved, Scenes.Scores.Level3);
	}
}
