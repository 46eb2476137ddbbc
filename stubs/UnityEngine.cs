// A plain stand-in for the Unity engine.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Component { public GameObject gameObject; }

	public class MonoBehaviour : Component { }

	public class Transform { public Vector3 position; }

	public class SphereCollider : Component { public float radius; }

	public class GameObject
	{
		static List<GameObject> scene = new();
		List<Component> components = new();
		public string tag;

		public GameObject() => scene.Add(this);

		public T AddComponent<T>() where T : Component, new()
		{
			// Awake is not called here, unlike Unity's AddComponent.
			T component = new() { gameObject = this };
			components.Add(component);
			return component;
		}

		public T[] GetComponents<T>() => components.OfType<T>().ToArray();

		/// <summary>
		/// Gives null for an undefined tag, where Unity throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => scene.FindLast(o => o.tag == tag);

		// Plays a frame; what it adds runs from the next.
		public static void PlayFrame()
		{
			var behaviours = scene.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			foreach (var name in new[] { "Update", "LateUpdate" })
				foreach (var behaviour in behaviours)
					behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(behaviour, null);
		}
	}
}
