// Plain stand-in for the game engine's API, holding only what this project calls.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// A scene object: a name, a tag, a Transform and the components added to it.
	/// </summary>
	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();

		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			scene.Add(this);
		}

		public Transform transform { get; }

		public T GetComponent<T>()
		{
			foreach (Component component in components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return default(T);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			Attach(component);
			return component;
		}

		/// <summary>
		/// Engine's part: calls the named method, public or private, on each MonoBehaviour of this
		/// object, passing value when the method takes a parameter. This is how the host delivers
		/// Awake, Start, Update, OnTriggerEnter and OnDrawGizmos.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components.ToArray())
			{
				if (component is MonoBehaviour behaviour)
				{
					behaviour.Call(methodName, value);
				}
			}
		}

		/// <summary>
		/// Engine's part: destroys every object in the scene, leaving a new empty one.
		/// </summary>
		public static void ClearScene()
		{
			foreach (GameObject gameObject in scene.ToArray())
			{
				Destroy(gameObject);
			}
		}

		internal void Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
		}
	}
}
