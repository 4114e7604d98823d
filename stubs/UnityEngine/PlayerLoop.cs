// Stand-in for the Unity player, which loads the build's scenes and runs the scripts frame by
// frame. Scenes are not written: the host (the example, a test) registers each level with the
// code that builds its objects, plays the physics' part with SendMessage and WheelCollider.ground,
// gives the input, runs frames and reads what they drew and printed.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// One thing a frame drew: a GUI control, Name being its skin's name; or an active GUIText or
	/// GUITexture, Name being its object's name and Text its text or its texture's name.
	/// </summary>
	public record Drawing(string Kind, string Name, string Text, Rect Rect);

	public static class PlayerLoop
	{
		internal sealed class Routine
		{
			internal MonoBehaviour owner;
			internal IEnumerator steps;
			internal int frame;
			internal float due;
		}

		internal sealed class Pointer
		{
			internal float x, y;
			internal int button;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();
		static readonly List<Routine> routines = new List<Routine>();
		static int pending = -1;
		static int frameCount;
		internal static Pointer click;
		static bool clickTaken;
		internal static Rect? focus;
		internal static string typed;

		/// <summary>What the last frame drew, in order.</summary>
		public static readonly List<Drawing> Drawn = new List<Drawing>();
		/// <summary>Every line printed: LoadLevel, OpenURL, Quit, sounds and Debug.Log.</summary>
		public static readonly List<string> Printed = new List<string>();

		/// <summary>Adds a level to the build's list; its index is its place in the list.</summary>
		public static void AddScene(string name, Action build)
		{
			scenes.Add(new KeyValuePair<string, Action>(name, build));
		}

		/// <summary>A click in the next frame at a GUI point (top-left origin).</summary>
		public static void Click(float x, float y, int button = 0)
		{
			click = new Pointer { x = x, y = y, button = button };
		}

		/// <summary>A key pressed in the next frame.</summary>
		public static void Press(KeyCode key)
		{
			Input.keysDown.Add(key);
		}

		/// <summary>Text typed in the next frame into the focused TextField.</summary>
		public static void Type(string text)
		{
			typed = text;
		}

		public static void SetAxis(string axisName, float value)
		{
			Input.axes[axisName] = value;
		}

		public static void Hold(string buttonName, bool held)
		{
			if (held)
				Input.buttons.Add(buttonName);
			else
				Input.buttons.Remove(buttonName);
		}

		public static void Frame(float seconds = 0.125f)
		{
			frameCount++;
			if (pending >= 0)
			{
				foreach (GameObject gameObject in objects.ToArray())
					Object.Destroy(gameObject);
				Application.loadedLevel = pending;
				Application.loadedLevelName = scenes[pending].Key;
				Time.timeSinceLevelLoad = 0;
				pending = -1;
				scenes[Application.loadedLevel].Value();
			}
			Time.deltaTime = seconds * Time.timeScale;
			foreach (MonoBehaviour script in Scripts())
				if (!script.started)
				{
					script.started = true;
					script.Call("Main");
					script.Call("Start");
				}
			foreach (MonoBehaviour script in Scripts())
				if (script.started)
					script.Call("FixedUpdate");
			foreach (MonoBehaviour script in Scripts())
				if (script.started)
					script.Call("Update");
			foreach (Routine routine in routines.ToArray())
				if (routine.frame < frameCount && Time.timeSinceLevelLoad >= routine.due)
				{
					routines.Remove(routine);
					if (routine.owner)
						Resume(routine);
				}
			Drawn.Clear();
			clickTaken = false;
			foreach (MonoBehaviour script in Scripts())
				if (script.started)
					script.Call("OnGUI");
			foreach (GameObject gameObject in objects)
				foreach (Component component in gameObject.components)
					if (gameObject.active && component is GUIText text && text.enabled)
						Draw("GUIText", gameObject.name, text.text, default);
					else if (gameObject.active && component is GUITexture texture && texture.enabled)
						Draw("GUITexture", gameObject.name, texture.texture ? texture.texture.name : null, default);
			Time.timeSinceLevelLoad += seconds * Time.timeScale;
			click = null;
			typed = null;
			Input.keysDown.Clear();
		}

		public static void Frames(int count, float seconds = 0.125f)
		{
			for (int i = 0; i < count; i++)
				Frame(seconds);
		}

		/// <summary>Back to start: no objects, scenes, time, prefs, input or output.</summary>
		public static void Reset()
		{
			objects.Clear();
			scenes.Clear();
			routines.Clear();
			Drawn.Clear();
			Printed.Clear();
			pending = -1;
			frameCount = 0;
			click = null;
			focus = null;
			typed = null;
			Application.loadedLevel = -1;
			Application.loadedLevelName = null;
			Time.deltaTime = 0;
			Time.timeScale = 1;
			Time.timeSinceLevelLoad = 0;
			PlayerPrefs.DeleteAll();
			Input.axes.Clear();
			Input.buttons.Clear();
			Input.keysDown.Clear();
			GUI.skin = null;
			Screen.width = 1920;
			Screen.height = 1080;
		}

		/// <summary>The live scripts on active objects, enabled, each checked as it comes.</summary>
		static IEnumerable<MonoBehaviour> Scripts()
		{
			foreach (GameObject gameObject in objects.ToArray())
				foreach (Component component in gameObject.components.ToArray())
					if (component is MonoBehaviour script && script && script.enabled && gameObject.active)
						yield return script;
		}

		/// <summary>Runs the routine to its next yield and waits: WaitForSeconds counts scaled time, null one frame.</summary>
		internal static void Resume(Routine routine)
		{
			if (!routine.steps.MoveNext())
				return;
			routine.frame = frameCount;
			routine.due = Time.timeSinceLevelLoad + (routine.steps.Current is WaitForSeconds wait ? wait.seconds : 0);
			routines.Add(routine);
		}

		internal static void Load(int index, string name)
		{
			if (index < 0 || index >= scenes.Count)
			{
				Print("Level '" + name + "' is not in the build's level list: nothing loaded");
				return;
			}
			Print("LoadLevel " + scenes[index].Key);
			pending = index;
		}

		internal static void Draw(string kind, string name, string text, Rect position)
		{
			Drawn.Add(new Drawing(kind, name, text, position));
		}

		internal static bool TakeClick(Rect position)
		{
			if (click == null || click.button != 0 || clickTaken || !position.Contains(click.x, click.y))
				return false;
			clickTaken = true;
			return true;
		}

		internal static void Print(string line)
		{
			Printed.Add(line);
			Console.WriteLine(line);
		}
	}
}
