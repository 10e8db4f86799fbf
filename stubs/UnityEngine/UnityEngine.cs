// A stand-in for the Unity engine: only what the game's scripts, the example and the tests call,
// and a Clock standing in for Unity's player loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
	}

	public class GameObject
	{
		public string tag;
		public bool activeSelf { get; private set; } = true;
		public readonly Transform transform;
		readonly List<Component> components = new List<Component>();

		public GameObject() { transform = AddComponent<Transform>(); }

		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			if (component is MonoBehaviour behaviour) Clock.added.Add(behaviour);
			return component;
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class Transform : Component { public Vector3 position; }

	public class Collider : Component { }

	public class NavMeshAgent : Component { }

	public class Animator : Component
	{
		public string trigger;

		public void SetTrigger(string name) { trigger = name; }
	}

	public class MonoBehaviour : Component
	{
		public void Invoke(string methodName, float time) { Clock.Schedule(this, methodName, time, 0f); }

		public void InvokeRepeating(string methodName, float time, float repeatRate) { Clock.Schedule(this, methodName, time, repeatRate); }

		public void CancelInvoke() { Clock.calls.RemoveAll(call => call.target == this); }
	}

	/// <summary>
	/// Unity's player loop, one for the whole process. Advance, called by the host, runs Start once
	/// on each script added since the last call, then each due Invoke in time order.
	/// </summary>
	public static class Clock
	{
		internal class Call { public MonoBehaviour target; public string method; public float due, repeatRate; }

		public static float time { get; private set; }
		internal static readonly List<MonoBehaviour> added = new List<MonoBehaviour>();
		internal static readonly List<Call> calls = new List<Call>();

		internal static void Schedule(MonoBehaviour target, string method, float delay, float repeatRate)
		{
			calls.Add(new Call { target = target, method = method, due = time + delay, repeatRate = repeatRate });
		}

		public static void Advance(float seconds)
		{
			var starting = added.ToArray();
			added.Clear();
			foreach (var behaviour in starting) Run(behaviour, "Start");
			var end = time + seconds;
			Call call;
			while ((call = calls.Where(c => c.due <= end).OrderBy(c => c.due).FirstOrDefault()) != null) {
				time = call.due;
				if (call.repeatRate > 0f) call.due += call.repeatRate; else calls.Remove(call);
				Run(call.target, call.method);
			}
			time = end;
		}

		static void Run(MonoBehaviour target, string method)
		{
			target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(target, null);
		}
	}

	public static class Debug
	{
		public static void LogError(object message, object context) { Console.Error.WriteLine(message); }
	}

	public static class Application
	{
		/// <summary>The index last given to LoadLevel; -1 before that.</summary>
		public static int loadedLevel { get; private set; } = -1;

		public static void LoadLevel(int index) { loadedLevel = index; }
	}
}

// UIZapiska's usings name these namespaces; nothing in them is called.
namespace UnityEngine.SceneManagement { public class SceneManager { } }

namespace UnityEngine.UI { public class Button { } }
