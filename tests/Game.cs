using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time, each from a reset.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts with a fresh player, the scripts' statics cleared and the example's
/// levels registered.</summary>
public abstract class Game
{
	protected Game()
	{
		PlayerLoop.Reset();
		foreach (Type type in typeof(zaman).Assembly.GetTypes())
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!field.IsInitOnly && !field.IsLiteral)
					field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
		Scenes.Register();
	}

	protected static void Load(string level)
	{
		Application.LoadLevel(level);
		PlayerLoop.Frame();
	}

	/// <summary>Whether the last frame drew a control with that skin, or that GUIText or GUITexture.</summary>
	protected static bool Shown(string name)
	{
		return PlayerLoop.Drawn.Any(drawing => drawing.Name == name);
	}

	protected static string Text(string name)
	{
		return PlayerLoop.Drawn.First(drawing => drawing.Name == name).Text;
	}

	/// <summary>The car in the bay's trigger with its four wheels on the bay's Park floor.</summary>
	protected static void Park()
	{
		foreach (WheelCollider wheel in Scenes.Wheels)
			wheel.ground = Scenes.Park;
		Scenes.Bay.gameObject.SendMessage("OnTriggerEnter", Scenes.Car);
	}

	/// <summary>Parks, then runs the 2 s wait and the frame that ends it.</summary>
	protected static void Finish()
	{
		Park();
		PlayerLoop.Frames(17);
	}

	/// <summary>Clicks Play on the main menu shown, and sees the new run start with no coins.</summary>
	protected static void PlayStartsWithNoCoins()
	{
		Scenes.Click("PlaySkin");
		PlayerLoop.Frame();
		Assert.Equal("level1new", Application.loadedLevelName);
		Assert.Equal(0, zaman.CoinScore);
		Assert.Equal("0", Text("CoinScoreT2"));
	}

	protected static void Hit(string tag)
	{
		Scenes.Car.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject("obstacle") { tag = tag } });
	}
}
