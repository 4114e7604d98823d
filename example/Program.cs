// The start: one run of the game as a player would play it, on the stand-in engine, with Scenes
// playing the scenes' and the physics' part. Main menu, Play; in the level the car takes the coin
// and parks in the bay; at the finish, continue; the level menu then shows the saved progress.
using System;
using UnityEngine;

string level = null;

void Frames(int count)
{
	for (int i = 0; i < count; i++)
	{
		PlayerLoop.Frame();
		if (Application.loadedLevelName != level)
			Console.WriteLine("== level " + (level = Application.loadedLevelName));
	}
}

void Show(string when)
{
	Console.WriteLine("-- the screen " + when + ":");
	foreach (Drawing drawing in PlayerLoop.Drawn)
		Console.WriteLine("   " + drawing.Kind + " " + drawing.Name + (string.IsNullOrEmpty(drawing.Text) ? "" : " '" + drawing.Text + "'")
			+ (drawing.Rect.width > 0 ? " at " + drawing.Rect : ""));
}

Scenes.Register();
Application.LoadLevel("menupu3");
Frames(1);
Show("at the main menu");
Scenes.Click("PlaySkin");
Frames(1);

Scenes.Coin.SendMessage("OnTriggerEnter", Scenes.Car);
foreach (WheelCollider wheel in Scenes.Wheels)
	wheel.ground = Scenes.Park;
Scenes.Bay.gameObject.SendMessage("OnTriggerEnter", Scenes.Car);
while (!zaman.isFinished)
	Frames(1);
Show("at the finish");
Scenes.Click("skinnext");
Frames(1);
Show("at the level menu");

Console.WriteLine("-- saved progress of level 1:");
foreach (string key in new[] { "SavedLevel1", "lvl1_uc", "lvl1_iki", "lvl1_bir", "lvl1score" })
	Console.WriteLine("   " + key + " = " + PlayerPrefs.GetInt(key));
Console.WriteLine("   Score.Level1 = " + Scenes.Scores.Level1);
