// Stand-in for the Unity engine (not rebuilt): just what src/ calls, and Engine.Frame as the player loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Removed at once; Unity destroys at the end of the frame.
		/// </summary>
		public static void Destroy (Object o) => Engine.scene.Remove (o as GameObject);
	}
	public class GameObject : Object
	{
		public string tag;
		public bool activeSelf = true;
		internal List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
		public GameObject (string tag)
		{
			this.tag = tag;
			Engine.scene.Add (this);
		}
		public T AddComponent<T> () where T : MonoBehaviour, new()
		{
			var script = new T { gameObject = this };
			scripts.Add (script);
			return script;
		}
		public void SetActive (bool value) => activeSelf = value;
		public static GameObject FindGameObjectWithTag (string tag) => Engine.scene.Find (o => o.tag == tag);
	}
	public class MonoBehaviour : Object
	{
		public GameObject gameObject;
		public void StartCoroutine (IEnumerator routine)
		{
			// Runs the whole coroutine at once, ignoring waits; Unity resumes it over later
			// frames.
			while (routine.MoveNext ())
			{
			}
		}
	}
	public class WaitForSeconds
	{
		public WaitForSeconds (float seconds)
		{
		}
	}
	public class Sprite : Object
	{
	}
	public enum KeyCode
	{
		Escape
	}
	public static class Input
	{
		internal static KeyCode? released;
		public static bool GetKeyUp (KeyCode key) => released == key;
	}
	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int> ();
		public static int GetInt (string key) => ints.GetValueOrDefault (key);
		public static void SetInt (string key, int value) => ints[key] = value;
	}
	public static class Engine
	{
		internal static List<GameObject> scene = new List<GameObject> ();
		static HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour> ();
		public static void Frame (KeyCode? released = null)
		{
			Input.released = released;
			foreach (var o in scene.ToArray ())
				foreach (var script in o.scripts)
				{
					if (started.Add (script))
						Call (script, "Start");
					// Inactive objects still get Update here; Unity skips them.
					Call (script, "Update");
				}
			Input.released = null;
		}
		static void Call (MonoBehaviour script, string name) => script.GetType ().GetMethod (name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (script, null);
	}
}
namespace UnityEngine.UI
{
	public class Image
	{
		public Sprite sprite;
	}
}
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene (string name) => Console.WriteLine ("scene " + name + " loaded");
	}
}
