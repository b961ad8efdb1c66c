// Stand-in for the Unity engine (not Unity): only the members the project calls, plus the
// frame loop, log and Java hook that the host example and the tests drive in Unity's place.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>Destroying a component detaches it from its GameObject; the object stays.</summary>
		public static void Destroy(Object obj)
		{
			Component component = obj as Component;
			if (component != null && component.gameObject != null)
			{
				component.gameObject.components.Remove(component);
			}
			GameObject gameObject = obj as GameObject;
			if (gameObject != null)
			{
				GameObject.live.Remove(gameObject);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
		internal bool started;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> live = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			live.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			component.name = this.name;
			this.components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in this.components)
			{
				if (component is T)
				{
					return (T)component;
				}
			}
			return null;
		}

		public static GameObject Find(string name)
		{
			return live.Find((gameObject) => gameObject.name == name);
		}

		/// <summary>Calls the named method with the value on every component that has it.</summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (Component component in this.components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, new Type[] { value.GetType() });
				if (method != null)
				{
					method.Invoke(component, new object[] { value });
				}
			}
		}

		/// <summary>Forgets every GameObject, as loading a new scene does.</summary>
		public static void DestroyAll()
		{
			live.Clear();
		}
	}

	public static class Time
	{
		public static float deltaTime { get; private set; }

		public static float time { get; private set; }

		internal static void Advance(float delta)
		{
			deltaTime = delta;
			time += delta;
		}
	}

	/// <summary>The engine's frame loop: Start once, then Update, on every enabled MonoBehaviour.</summary>
	public static class PlayerLoop
	{
		public static void Frame(float delta)
		{
			Time.Advance(delta);
			foreach (GameObject gameObject in GameObject.live.ToArray())
			{
				foreach (Component component in gameObject.components.ToArray())
				{
					Behaviour behaviour = component as Behaviour;
					if (behaviour == null || !behaviour.enabled || !gameObject.components.Contains(component))
					{
						continue;
					}
					if (!behaviour.started)
					{
						behaviour.started = true;
						Call(behaviour, "Start");
					}
					Call(behaviour, "Update");
				}
			}
		}

		private static void Call(Behaviour behaviour, string methodName)
		{
			MethodInfo method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method != null)
			{
				try
				{
					method.Invoke(behaviour, null);
				}
				catch (TargetInvocationException e)
				{
					Debug.LogException(e.InnerException);
				}
			}
		}
	}

	public enum LogType
	{
		Warning, Log, Exception
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Application.Write(Convert.ToString(message), LogType.Log);
		}

		public static void LogWarning(object message)
		{
			Application.Write(Convert.ToString(message), LogType.Warning);
		}

		public static void LogException(Exception exception)
		{
			Application.Write(exception.ToString(), LogType.Exception);
		}
	}

	public static class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);

		public static event LogCallback logMessageReceived;

		internal static void Write(string text, LogType type)
		{
			LogCallback callback = logMessageReceived;
			if (callback != null)
			{
				callback(text, string.Empty, type);
			}
		}

		/// <summary>There is no browser here: the address is written to the log.</summary>
		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}
	}

	public class AndroidJavaObject : IDisposable
	{
		/// <summary>
		/// The Java side is not part of the engine: whoever plays the phone installs this handler,
		/// which receives the class name, the method name and the arguments of each static call.
		/// </summary>
		public static Func<string, string, object[], object> javaSide;

		protected readonly string className;

		protected AndroidJavaObject(string className)
		{
			this.className = className;
		}

		public void CallStatic(string methodName, params object[] args)
		{
			if (javaSide == null)
			{
				throw new InvalidOperationException("no Java side for " + this.className);
			}
			javaSide(this.className, methodName, args);
		}

		/// <summary>The stand-in holds no Java reference to release.</summary>
		public void Dispose()
		{
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}
	}
}
