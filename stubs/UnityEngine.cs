// Stand-in for the Unity engine: only the members that the scripts call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public static void print(object message)
		{
			Debug.Log(message);
		}

		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}

		/// <summary>
		/// Blocks the thread for the delay, unlike Unity, which schedules the call and returns at
		/// once.
		/// </summary>
		public void Invoke(string methodName, float time)
		{
			System.Threading.Thread.Sleep((int)(time * 1000));
			SendMessage(methodName);
		}
	}

	public class GameObject
	{
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.SendMessage("Awake");
			// Unity runs Start later, before the first frame, not during AddComponent as here.
			component.SendMessage("Start");
			return component;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue)
		{
			return ints.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	public static class Application
	{
		public static int loadedLevel;
		public static string loadedLevelName = "Main Menu";

		public static void LoadLevel(int level)
		{
			Debug.Log("Loading level " + level);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text
	{
		public string text;
	}
}
