// A stand-in for the Unity engine, which is not rebuilt here: only the members that the game's
// scripts call, plus what the example needs to build and drive a scene in the player's place.
// Sound, web pages and scene loads are printed, not performed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute(string header) { }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
		}
	}

	public class Transform
	{
		public Vector3 localPosition;
	}

	public class Sprite
	{
		public string name;
	}

	public class AudioClip
	{
		public string name;
	}

	public class GameObject
	{
		static readonly List<GameObject> scene = new List<GameObject>();
		readonly List<Component> components = new List<Component>();

		public string name;
		public bool activeSelf = true;
		public Transform transform = new Transform();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		/// <summary>
		/// This stub also finds inactive objects, unlike Unity, whose Find returns only active
		/// ones.
		/// </summary>
		public static GameObject Find(string name)
		{
			return scene.FirstOrDefault(go => go.name == name);
		}

		// Unloads the scene: its objects and their pending Invokes are gone.
		public static void DestroyAll()
		{
			scene.Clear();
			MonoBehaviour.CancelAllInvokes();
		}

		/// <summary>
		/// This stub calls neither Awake nor OnEnable on the new component, unlike Unity, which
		/// calls them when a MonoBehaviour is added.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class Component
	{
		public GameObject gameObject;
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("sound: " + clip.name);
		}
	}

	public class MonoBehaviour : Component
	{
		class PendingInvoke
		{
			public double due;
			public MonoBehaviour target;
			public string methodName;
		}

		static readonly List<PendingInvoke> pending = new List<PendingInvoke>();
		static double clock;

		public void Invoke(string methodName, float time)
		{
			pending.Add(new PendingInvoke { due = clock + time, target = this, methodName = methodName });
		}

		public static bool AnyInvokePending
		{
			get { return pending.Count > 0; }
		}

		// The player's clock: moves on by the given seconds and calls, in time order,
		// each Invoke that has come due (the 1e-6 absorbs float steps such as 0.02).
		public static void AdvanceClock(float seconds)
		{
			clock += seconds;
			while (true)
			{
				PendingInvoke next = pending.Where(p => p.due <= clock + 1e-6).OrderBy(p => p.due).FirstOrDefault();
				if (next == null) { return; }
				pending.Remove(next);
				MethodInfo method = next.target.GetType().GetMethod(next.methodName,
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method.Invoke(next.target, null);
			}
		}

		internal static void CancelAllInvokes()
		{
			pending.Clear();
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// This stub keeps the values in a text file in the working directory, unlike Unity, which
		/// stores them in platform storage.
		/// </summary>
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values()
		{
			if (values == null)
			{
				values = new Dictionary<string, int>();
				if (File.Exists(FileName))
				{
					foreach (string line in File.ReadAllLines(FileName))
					{
						string[] parts = line.Split(' ');
						values[parts[0]] = int.Parse(parts[1], CultureInfo.InvariantCulture);
					}
				}
			}
			return values;
		}

		public static int GetInt(string key, int defaultValue)
		{
			int value;
			return Values().TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Values()[key] = value;
		}

		public static void Save()
		{
			File.WriteAllLines(FileName, Values().Select(kv => kv.Key + " " + kv.Value.ToString(CultureInfo.InvariantCulture)));
		}

		public static void DeleteAll()
		{
			values = new Dictionary<string, int>();
		}
	}

	public static class Application
	{
		public static void OpenURL(string url)
		{
			Console.WriteLine("open URL: " + url);
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : Component
	{
		public Sprite sprite;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName)
		{
			Console.WriteLine("load scene: " + sceneName);
		}
	}
}
