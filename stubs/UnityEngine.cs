// Stand-in for the Unity engine, which can't be had here: only the members the game's scripts call,
// plus Scene, which plays the engine's part of loading a scene. No renderer, no devices, no frame loop.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> all = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		bool active = true;
		public string tag = "Untagged";
		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}

		// No parenting here, so this is the object's own active flag.
		public bool activeInHierarchy { get { return active; } }

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			foreach (Component component in components)
				if (component is T found)
					return found;
			return default;
		}

		public static GameObject FindWithTag(string tag)
		{
			return all.Find(gameObject => gameObject.tag == tag && gameObject.active);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour { }

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public class Transform : Component
	{
		public Vector3 eulerAngles;

		// The scripts only turn about one axis, so adding the angles is exact.
		public void Rotate(Vector3 angles)
		{
			eulerAngles = new Vector3(Wrap(eulerAngles.x + angles.x), Wrap(eulerAngles.y + angles.y), Wrap(eulerAngles.z + angles.z));
		}

		static float Wrap(float angle)
		{
			return (angle % 360 + 360) % 360;
		}
	}

	public class Camera : Behaviour
	{
		public static Camera main { get { return GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>(); } }
	}

	public class Texture : Object { }

	// There is no camera device, so it plays without frames.
	public class WebCamTexture : Texture
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}
	}

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}
	}

	public class Animation : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		// Stops and rewinds; with no frame loop no time has passed, so there is nothing else to reset.
		public void Stop()
		{
			isPlaying = false;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Application
	{
		// No browser here: the URL is printed.
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}

	// Not Unity's own: the engine's part of loading the scene built in code.
	public static class Scene
	{
		// Begins a new, empty scene on a fresh, supported device with no ad service started.
		public static void New()
		{
			GameObject.all.Clear();
			Advertisements.Advertisement.isSupported = true;
			Advertisements.Advertisement.initialized = false;
		}

		// Once the inspector's fields are set: Awake to every MonoBehaviour, then Start to each.
		public static void Load()
		{
			Send("Awake");
			Send("Start");
		}

		static void Send(string message)
		{
			foreach (GameObject gameObject in GameObject.all)
				foreach (Component component in gameObject.components)
					if (component is MonoBehaviour)
						component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
}
