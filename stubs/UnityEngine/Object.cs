// Stand-in for the Unity engine's objects and components (UnityEngine.Object, GameObject,
// Component and the built-in components the scripts use). Unity is not rebuilt here: this holds
// only the members the scripts call, working plainly, so that they can run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
		internal bool destroyed;

		/// <summary>False when the reference is null or the object has been destroyed.</summary>
		public static implicit operator bool(Object exists)
		{
			return !ReferenceEquals(exists, null) && !exists.destroyed;
		}

		public static void Destroy(Object target)
		{
			target.destroyed = true;
			if (target is GameObject gameObject)
			{
				foreach (Component component in gameObject.components)
					component.destroyed = true;
				PlayerLoop.objects.Remove(gameObject);
			}
			else if (target is Component component)
				component.gameObject.components.Remove(component);
		}
	}

	public class Material : Object { }
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class GUISkin : Object { }
	public class AudioClip : Object { }

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public string tag { get; set; } = "Untagged";
		public bool active { get; set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			PlayerLoop.objects.Add(this);
		}

		public Transform transform { get { return GetComponent<Transform>(); } }

		/// <summary>Adds the script, and first any component that it requires and lacks, as Unity does.</summary>
		public T AddComponent<T>() where T : Component, new()
		{
			foreach (RequireComponent required in typeof(T).GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(required.type) == null)
					Add((Component)Activator.CreateInstance(required.type));
			return (T)Add(new T());
		}

		Component Add(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		/// <summary>Calls the method of that name, public or not, on every script of this object.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components.ToArray())
				if (component is MonoBehaviour script)
					script.Call(methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }

		/// <summary>Unity 4's shortcut to its GameObject's active flag.</summary>
		public bool active
		{
			get { return gameObject.active; }
			set { gameObject.active = value; }
		}

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	/// <summary>
	/// A script. Its messages (Main, Start, Update, OnGUI, ...) are found by name, public or not, and
	/// called by the player loop or SendMessage; none is declared here.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void StartCoroutine(IEnumerator routine)
		{
			PlayerLoop.Resume(new PlayerLoop.Routine { owner = this, steps = routine });
		}

		internal void Call(string methodName, object value = null)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
		}
	}

	public sealed class Transform : Component
	{
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;

		public Vector3 TransformDirection(Vector3 direction)
		{
			return rotation * direction;
		}
	}

	public class Renderer : Component
	{
		public Material material { get; set; }
	}

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }

		public void Play()
		{
			PlayOneShot(clip);
		}

		public void PlayOneShot(AudioClip sound)
		{
			if (sound)
				PlayerLoop.Print("Sound " + sound.name);
		}
	}

	public sealed class Camera : Behaviour { }

	public sealed class GUITexture : Behaviour
	{
		public Texture texture { get; set; }
	}

	public sealed class GUIText : Behaviour
	{
		public string text { get; set; } = "";
	}

	public class Collider : Component { }

	/// <summary>What the host's physics hands to OnCollisionEnter.</summary>
	public class Collision
	{
		public GameObject gameObject;
	}

	public struct WheelHit
	{
		public Collider collider;
	}

	public sealed class WheelCollider : Collider
	{
		/// <summary>Set by the host's physics: the collider this wheel stands on, or null in the air.</summary>
		public Collider ground;

		public bool GetGroundHit(out WheelHit hit)
		{
			hit = new WheelHit { collider = ground };
			return ground;
		}
	}

	[Flags]
	public enum CollisionFlags
	{
		None = 0,
		CollidedBelow = 4
	}

	/// <summary>Moves over a flat floor at y = 0.</summary>
	public sealed class CharacterController : Collider
	{
		public CollisionFlags Move(Vector3 motion)
		{
			Vector3 position = transform.position + motion;
			CollisionFlags flags = CollisionFlags.None;
			if (position.y <= 0)
			{
				position.y = 0;
				flags = CollisionFlags.CollidedBelow;
			}
			transform.position = position;
			return flags;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		internal readonly Type type;

		public RequireComponent(Type type)
		{
			this.type = type;
		}
	}
}
