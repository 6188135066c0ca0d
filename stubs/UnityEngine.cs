// A plain stand-in for the Unity engine, which is not rebuilt and can't run here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public Transform transform => GetComponent<Transform> ();
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
		/// <summary>
		/// Calls the method only on this component, unlike Unity, which calls it on every script of
		/// the object.
		/// </summary>
		public void SendMessage (string methodName) =>
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null);
	}
	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour {
		/// <summary>
		/// Advances Time.time by the delay and runs the method at once, unlike Unity, which
		/// schedules the call for later.
		/// </summary>
		public void Invoke (string methodName, float time) {
			Time.time += time;
			SendMessage (methodName);
		}
	}
	public class Transform : Component { public Vector3 localScale = new (1, 1, 1); }
	public class RectTransform : Transform { }
	public class GameObject {
		List<Component> components = new ();
		public bool activeSelf = true;
		public GameObject () => AddComponent<RectTransform> ();
		public void SetActive (bool value) => activeSelf = value;
		public T AddComponent<T> () where T : Component, new () {
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
	}
	public record struct Vector3 (float x, float y, float z);
	public record struct Color (float r, float g, float b, float a);
	public static class Mathf { public static float Sin (float f) => MathF.Sin (f); }
	public static class Time { public static float time; }
	public static class Random {
		static System.Random random = new ();
		public static int Range (int min, int max) => random.Next (min, max);
	}
	public static class Debug { public static void Log (object message) => Console.WriteLine (message); }
	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new ();
		public static int GetInt (string key) => ints.GetValueOrDefault (key);
		public static void SetInt (string key, int value) => ints[key] = value;
	}
}

namespace UnityEngine.UI {
	public class Text : Behaviour { public string text; }
	public class Button : Behaviour { public bool interactable = true; }
	public class Image : Behaviour { public Color color = new (1, 1, 1, 1); }
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager { public static void LoadScene (string sceneName) => Console.WriteLine ("LoadScene " + sceneName); }
}
