// Stand-in for Unity's UnityEngine, written from what these scripts call. It runs no frames and draws
// nothing: whoever plays the host (examples/Scene, the tests) calls what Unity would call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		bool destroyed;

		public virtual string name { get; set; }

		/// <summary>Copies a GameObject with its components, each copied field by field, then wakes them.</summary>
		public static Object Instantiate(Object original)
		{
			// Unlike Unity, only a GameObject can be copied here, since a component fails this
			// cast. Children are not copied, the copy starts active whatever the source's state,
			// and every field is copied, not just serialized ones.
			var source = (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)");
			foreach (var component in source.components)
			{
				var clone = (Component)Activator.CreateInstance(component.GetType());
				for (var type = component.GetType(); type != typeof(Component); type = type.BaseType)
					foreach (var field in type.GetFields(Members | BindingFlags.DeclaredOnly))
						field.SetValue(clone, field.GetValue(component));
				copy.Attach(clone);
			}
			foreach (var component in copy.components)
				Call(component, "Awake");
			return copy;
		}

		public static void Destroy(Object obj)
		{
			// Acts at once, where Unity waits for the end of the frame, and the components stay
			// listed.
			obj.destroyed = true;
			if (obj is GameObject go)
				foreach (var component in go.components)
					component.destroyed = true;
		}

		internal static void Call(Component component, string methodName)
		{
			var method = component.GetType().GetMethod(methodName, Members, null, Type.EmptyTypes, null);
			if (method != null)
				method.Invoke(component, null);
		}

		// As in Unity, a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return this == other as Object; }
		public override int GetHashCode() { return base.GetHashCode(); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class MonoBehaviour : Component { }

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; private set; }
		public bool activeSelf { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = new Transform { gameObject = this };
		}

		/// <summary>
		/// Only sets the flag, whereas Unity also calls OnEnable or OnDisable on the components.
		/// </summary>
		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (!components.Any(required.type.IsInstanceOfType))
					AddComponent(required.type);
			var component = (Component)Activator.CreateInstance(type);
			Attach(component);
			// Runs even on an inactive object, and no OnEnable follows; Unity delays Awake until
			// the object is active.
			Call(component, "Awake");
			return component;
		}

		internal void Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

		/// <summary>Calls the method on each component that has it, as NGUI's clicks do.</summary>
		public void SendMessage(string methodName)
		{
			// A message that no component takes is dropped silently, where Unity logs an error by
			// default.
			foreach (var component in components.ToArray())
				Call(component, methodName);
		}
	}

	public class Transform : Component
	{
		public Transform parent;
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Quaternion localRotation;
	}

	public struct Vector3
	{
		public float x, y, z;
		public static readonly Vector3 zero = new Vector3(0, 0, 0);
		public static readonly Vector3 one = new Vector3(1, 1, 1);

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator *(Vector3 v, float f) { return new Vector3(v.x * f, v.y * f, v.z * f); }
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) { return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t); }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	/// <summary>Holds its euler angles.</summary>
	public struct Quaternion
	{
		public Vector3 eulerAngles;
		public static Quaternion Euler(float x, float y, float z) { return Euler(new Vector3(x, y, z)); }
		public static Quaternion Euler(Vector3 euler) { return new Quaternion { eulerAngles = euler }; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public static readonly Color white = new Color { r = 1, g = 1, b = 1, a = 1 };
	}

	public static class Mathf
	{
		public static int Clamp(int value, int min, int max) { return Math.Min(Math.Max(value, min), max); }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();
		public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
	}

	public static class QualitySettings
	{
		static int level;
		public static int GetQualityLevel() { return level; }
		public static void SetQualityLevel(int index) { level = index; }
	}

	/// <summary>Kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key, int defaultValue) { return ints.TryGetValue(key, out var value) ? value : defaultValue; }
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static void Save() { }
	}

	public static class Application
	{
		/// <summary>Prints the address; opens nothing.</summary>
		public static void OpenURL(string url) { Console.WriteLine("Open URL: " + url); }
	}

	public class Sprite : Object { }
	public class Texture2D : Object { }
	public class BoxCollider : Component { }

	public class ParticleSystem : Component
	{
		public int particleCount { get; private set; }
		/// <summary>
		/// Only grows, whereas Unity's particleCount counts live particles, which die off.
		/// </summary>
		public void Emit(int count) { particleCount += count; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public readonly Type type;
		public RequireComponent(Type type) { this.type = type; }
	}

	public class ExecuteInEditMode : Attribute { }

	public class TooltipAttribute : Attribute
	{
		public TooltipAttribute(string tooltip) { }
	}
}
