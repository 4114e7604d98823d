// Stand-in for the Unity engine's static services (GUI, Screen, Application, PlayerPrefs, Time,
// Input, Debug, WaitForSeconds, WWW): the members the scripts call, backed by the player loop
// in PlayerLoop.cs.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>Immediate-mode GUI: each control is recorded in what the frame drew, and the click of
	/// the frame goes to the first Button, Toggle or TextField whose rect holds it.</summary>
	public static class GUI
	{
		public static GUISkin skin { get; set; }

		public static bool Button(Rect position, string text)
		{
			PlayerLoop.Draw("Button", skin ? skin.name : null, text, position);
			return PlayerLoop.TakeClick(position);
		}

		public static bool Toggle(Rect position, bool value, string text)
		{
			PlayerLoop.Draw("Toggle", skin ? skin.name : null, text, position);
			return PlayerLoop.TakeClick(position) ? !value : value;
		}

		/// <summary>A click focuses the field; text typed while it has the focus is added, cut at maxLength.</summary>
		public static string TextField(Rect position, string text, int maxLength)
		{
			PlayerLoop.Draw("TextField", skin ? skin.name : null, text, position);
			if (PlayerLoop.TakeClick(position))
				PlayerLoop.focus = position;
			if (PlayerLoop.focus.Equals(position) && PlayerLoop.typed != null)
			{
				text += PlayerLoop.typed;
				PlayerLoop.typed = null;
			}
			return text.Length > maxLength ? text.Substring(0, maxLength) : text;
		}

		public static void Box(Rect position, string text)
		{
			PlayerLoop.Draw("Box", skin ? skin.name : null, text, position);
		}

		public static void Label(Rect position, string text)
		{
			PlayerLoop.Draw("Label", skin ? skin.name : null, text, position);
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			PlayerLoop.Draw("DrawTexture", skin ? skin.name : null, image ? image.name : null, position);
		}
	}

	public static class Screen
	{
		public static int width { get; set; } = 1920;
		public static int height { get; set; } = 1080;
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; } = -1;
		public static string loadedLevelName { get; internal set; }

		/// <summary>Takes effect at the start of the next frame.</summary>
		public static void LoadLevel(string name)
		{
			PlayerLoop.Load(PlayerLoop.scenes.FindIndex(scene => scene.Key == name), name);
		}

		public static void LoadLevel(int index)
		{
			PlayerLoop.Load(index, index.ToString());
		}

		public static void OpenURL(string url)
		{
			PlayerLoop.Print("OpenURL " + url);
		}

		public static void Quit()
		{
			PlayerLoop.Print("Quit");
			foreach (GameObject gameObject in PlayerLoop.objects.ToArray())
				gameObject.SendMessage("OnApplicationQuit");
		}
	}

	/// <summary>Saved values, kept in memory.</summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static int GetInt(string key)
		{
			return ints.TryGetValue(key, out int value) ? value : 0;
		}

		public static void DeleteAll()
		{
			ints.Clear();
		}
	}

	public static class Time
	{
		/// <summary>The frame's seconds times timeScale.</summary>
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
		/// <summary>Scaled seconds since the level loaded: it stops while timeScale is 0.</summary>
		public static float timeSinceLevelLoad { get; internal set; }
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public static class Input
	{
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static readonly HashSet<string> buttons = new HashSet<string>();
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

		public static float GetAxis(string axisName)
		{
			return axes.TryGetValue(axisName, out float value) ? value : 0;
		}

		public static bool GetButton(string buttonName)
		{
			return buttons.Contains(buttonName);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return keysDown.Contains(key);
		}

		/// <summary>A click is pressed and released in its frame.</summary>
		public static bool GetMouseButtonDown(int button)
		{
			return PlayerLoop.click != null && PlayerLoop.click.button == button;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return GetMouseButtonDown(button);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			PlayerLoop.Print(message == null ? "Null" : message.ToString());
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class WWW
	{
		public static string EscapeURL(string s)
		{
			return System.Net.WebUtility.UrlEncode(s);
		}
	}
}

namespace UnityEngine.UI
{
	/// <summary>Only so that `using UnityEngine.UI;` names a namespace: the scripts use none of it.</summary>
	internal static class Namespace { }
}
