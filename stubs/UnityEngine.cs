// A plain stand-in for the Unity engine, which hosts these scripts and can't be had here: only what
// the project's scripts and the other stand-ins call, plus one frame step (MonoBehaviour.Step) that
// the example and the tests drive in the engine's place.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static implicit operator bool(Object exists) => exists is not null;

		/// <summary>
		/// A new GameObject at position with a copy of each of the original's components.
		/// </summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			var copy = new GameObject();
			copy.transform.position = position;
			foreach (Component component in (original as GameObject).components.Where(c => c is not Transform))
				copy.Attach((Component)component.MemberwiseClone());
			return (T)(Object)copy;
		}

		/// <summary>
		/// Sends OnDisable and OnDestroy to the GameObject's behaviours and takes them out of the frame step.
		/// </summary>
		public static void Destroy(Object obj)
		{
			foreach (MonoBehaviour behaviour in ((GameObject)obj).components.OfType<MonoBehaviour>())
			{
				behaviour.enabled = false;
				behaviour.Send("OnDestroy");
				MonoBehaviour.live.Remove(behaviour);
			}
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; }

		public GameObject() { transform = Attach(new Transform()); }

		public T AddComponent<T>() where T : Component, new() => Attach(new T());

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		internal T Attach<T>(T component) where T : Component
		{
			component.gameObject = this;
			components.Add(component);
			(component as MonoBehaviour)?.Enable();
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() => gameObject.GetComponent<T>();

		public T GetComponentInParent<T>() where T : class => GetComponent<T>() ?? transform.parent?.GetComponentInParent<T>();

		public T GetComponentInChildren<T>() where T : class =>
			GetComponent<T>() ?? transform.children.Select(child => child.GetComponentInChildren<T>()).FirstOrDefault(found => found != null);
	}

	public class Transform : Component
	{
		public Vector3 position;
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Transform parent
		{
			get => parentTransform;
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}
	}

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// The behaviours that the frame step drives, in the order they were added (the stand-in's own).
		/// </summary>
		public static readonly List<MonoBehaviour> live = new List<MonoBehaviour>();
		bool started, isEnabled;
		List<Invocation> invocations;

		/// <summary>
		/// Sends OnEnable or OnDisable when it changes.
		/// </summary>
		public bool enabled
		{
			get => isEnabled;
			set
			{
				if (value != isEnabled)
					Send((isEnabled = value) ? "OnEnable" : "OnDisable");
			}
		}

		class Invocation
		{
			public string methodName;
			public float next, repeatRate;
		}

		/// <summary>
		/// The stand-in's frame step, not a Unity call: advances the time, then sends Start once before a
		/// behaviour's first Update, Update, and the invocations that are due.
		/// </summary>
		public static void Step(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			foreach (MonoBehaviour behaviour in live.ToList())
			{
				if (!behaviour.started)
				{
					behaviour.started = true;
					behaviour.Send("Start");
				}
				behaviour.Send("Update");
				foreach (Invocation invocation in behaviour.invocations.Where(due => Time.time >= due.next))
				{
					invocation.next += invocation.repeatRate;
					behaviour.Send(invocation.methodName);
				}
			}
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate) =>
			invocations.Add(new Invocation { methodName = methodName, next = Time.time + time, repeatRate = repeatRate });

		/// <summary>
		/// Messages are private in the scripts, so they are found by name, as the engine does.
		/// </summary>
		internal void Send(string message) =>
			GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

		internal void Enable()
		{
			started = isEnabled = false;
			invocations = new List<Invocation>();
			live.Add(this);
			Send("Awake");
			enabled = true;
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Quaternion
	{
		public static readonly Quaternion identity;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random();

		/// <summary>
		/// max is excluded.
		/// </summary>
		public static int Range(int min, int max) => generator.Next(min, max);
	}

	/// <summary>
	/// A plain stand-in for the renderer's projection too: the camera looks along +z from its position.
	/// </summary>
	public class Camera : Component
	{
		/// <summary>
		/// The scene's camera: here the one made last.
		/// </summary>
		public static Camera main { get; private set; }

		public Camera() { main = this; }

		public Vector3 ScreenToWorldPoint(Vector3 position) => transform.position + position;
	}

	public class Animator : Component
	{
		readonly Dictionary<string, int> integers = new Dictionary<string, int>();

		public void SetInteger(string name, int value) => integers[name] = value;
		public int GetInteger(string name) => integers.GetValueOrDefault(name);
	}

	public class StateMachineBehaviour : Object
	{
		public virtual void OnStateMachineEnter(Animator animator, int stateMachinePathHash) { }
	}

	public class Sprite : Object { }
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class AudioClip : Object { }

	public class PropertyAttribute : Attribute { }

	public class RangeAttribute : PropertyAttribute
	{
		public RangeAttribute(float min, float max) { }
	}
}

namespace UnityEngine.UI
{
	public class Slider : MonoBehaviour
	{
		public float value;
	}

	public class Text : MonoBehaviour
	{
		public string text;
	}
}

// Named by the scripts, nothing in them called: UnityEngine.Events (the engine's events) and
// UnityEngine.Purchasing (Unity IAP, the app-store purchase service).
namespace UnityEngine.Events { }
namespace UnityEngine.Purchasing { }
