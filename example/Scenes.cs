// The host's part, which the Unity editor's scenes play in the game: scenes are not written, so
// each level that the scripts load is built here from the real scripts, with the objects and
// Inspector values a scene would give them. Missing art is a blank placeholder.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	/// <summary>What the physics of a level touches: the car's collider, the bay's trigger, the
	/// bay's floor tagged Park, the car's four wheels and the coin.</summary>
	public static Collider Car, Bay, Park;
	public static WheelCollider[] Wheels;
	public static GameObject Coin;
	public static Score Scores;
	static readonly Type[] Art = { typeof(GUISkin), typeof(Texture), typeof(Texture2D), typeof(AudioClip), typeof(Material) };

	/// <summary>The build's level list.</summary>
	public static void Register()
	{
		PlayerLoop.AddScene("menupu3", MainMenu);
		PlayerLoop.AddScene("levelMenu", LevelMenu);
		PlayerLoop.AddScene("level1new", () =>
		{
			Level1_Unlocker stars = Script<Level1_Unlocker>(Level());
			stars.birinci = 100;
			stars.ikinci = 99;
			stars.ikincison = 60;
			stars.ucuncu = 59;
			stars.ucuncuson = 0;
		});
	}

	static void MainMenu()
	{
		GameObject menu = new GameObject("menu");
		menu.AddComponent<AudioSource>();
		Script<PlayButtonmainnew>(menu);
		Script<quit>(menu);
	}

	static void LevelMenu()
	{
		GameObject menu = new GameObject("levelMenu");
		menu.AddComponent<AudioSource>();
		Script<backto>(menu);
		menu.AddComponent<MenuLevelLock1>();
		Scores = menu.AddComponent<Score>();
	}

	/// <summary>A level but its star screen: the car on four wheels with its crash screen, the bay,
	/// one coin, the countdown with its star ranges, and the pause button. Returns the object that
	/// holds the countdown.</summary>
	public static GameObject Level()
	{
		GameObject car = new GameObject("car") { tag = "Car" };
		Car = car.AddComponent<Collider>();
		car.AddComponent<AudioSource>();
		Script<crash>(car);
		Wheels = new[] { "wheelFL", "wheelFR", "wheelRL", "wheelRR" }.Select(name => new GameObject(name).AddComponent<WheelCollider>()).ToArray();
		Park = new GameObject("bay floor") { tag = "Park" }.AddComponent<Collider>();
		Bay = new GameObject("bay").AddComponent<Collider>();
		Bay.gameObject.AddComponent<Parking_Kontrol>();
		Coin = new GameObject("coin");
		Coin.AddComponent<Collider>();
		Coin.AddComponent<ikincitur>();

		GameObject level = new GameObject("level");
		level.AddComponent<AudioSource>();
		zaman clock = Script<zaman>(level);
		clock.OnKntrol = new GameObject("OnKntrol");
		clock.wheelFL = Wheels[0];
		clock.wheelFR = Wheels[1];
		clock.wheelRL = Wheels[2];
		clock.wheelRR = Wheels[3];
		clock.birinci = 100;
		clock.ikinci = 99;
		clock.ikincison = 60;
		clock.ucuncu = 59;
		clock.ucuncuson = 0;
		Script<pausemenu>(level);
		return level;
	}

	/// <summary>
	/// Adds the script with what the Inspector would give it: each empty art field (skin, texture,
	/// sound, material) a blank placeholder, and each empty GUIText or GUITexture field an element
	/// object of its own, each named after its field.
	/// </summary>
	public static T Script<T>(GameObject gameObject) where T : MonoBehaviour, new()
	{
		T script = gameObject.AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
			if (field.GetValue(script) != null)
				continue;
			else if (field.FieldType == typeof(GUIText))
				field.SetValue(script, new GameObject(field.Name).AddComponent<GUIText>());
			else if (field.FieldType == typeof(GUITexture))
				field.SetValue(script, new GameObject(field.Name).AddComponent<GUITexture>());
			else if (Art.Contains(field.FieldType))
			{
				UnityEngine.Object art = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
				art.name = field.Name;
				field.SetValue(script, art);
			}
		return script;
	}

	/// <summary>Clicks the middle of the first control drawn with that skin in the last frame, and
	/// runs the frame that takes the click.</summary>
	public static void Click(string skin)
	{
		Click(PlayerLoop.Drawn.First(drawing => drawing.Name == skin && drawing.Rect.width > 0).Rect);
	}

	public static void Click(Rect rect)
	{
		PlayerLoop.Click(rect.x + rect.width / 2, rect.y + rect.height / 2);
		PlayerLoop.Frame();
	}
}
