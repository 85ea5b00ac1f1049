// Stand-in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public static void print(object message) {
			System.Console.WriteLine(message);
		}
	}

	public class GameObject {
		private List<MonoBehaviour> components = new();

		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T component = new T();
			components.Add(component);
			return component;
		}

		public MonoBehaviour GetComponent(string type) {
			return components.Find(c => c.GetType().Name == type);
		}

		/// <summary>
		/// Invokes only non-public methods, unlike Unity's SendMessage, which also reaches public
		/// ones.
		/// </summary>
		public void SendMessage(string methodName) {
			components.ForEach(c => c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null));
		}
	}

	public static class Random {
		public static int Range(int min, int max) {
			return System.Random.Shared.Next(min, max);
		}
	}

	public static class Time {
		public static float deltaTime = 1;
	}
}
