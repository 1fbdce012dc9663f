// Plain stand-in for the game engine's API, holding only what this project calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Base of every scene object. A destroyed object compares equal to null, as in the engine.
	/// </summary>
	public class Object
	{
		internal bool destroyed;

		public string name { get; set; }

		/// <summary>
		/// Clones a GameObject with its tag, components (field values copied, references into the
		/// cloned hierarchy pointed at the copies) and children, placed at the given world
		/// position and rotation with no parent.
		/// </summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
			GameObject clone = CloneTree((GameObject)(Object)original, original.name + "(Clone)", copies);
			foreach (KeyValuePair<Object, Object> pair in copies)
			{
				if (pair.Value is Component && !(pair.Value is Transform))
				{
					CopyFields(pair.Key, pair.Value, copies);
				}
			}
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return (T)(Object)clone;
		}

		/// <summary>
		/// Engine's part: the object, its components and its children leave the scene, and their
		/// invokes stop.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj is GameObject gameObject)
			{
				for (int i = gameObject.transform.childCount - 1; i >= 0; i--)
				{
					Destroy(gameObject.transform.GetChild(i).gameObject);
				}
				gameObject.transform.parent = null;
				foreach (Component component in gameObject.components)
				{
					component.destroyed = true;
				}
				GameObject.scene.Remove(gameObject);
			}
			else if (obj is Component component)
			{
				component.gameObject.components.Remove(component);
			}
			obj.destroyed = true;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aIsNull = a is null || a.destroyed;
			bool bIsNull = b is null || b.destroyed;
			return aIsNull || bIsNull ? aIsNull && bIsNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Object o && this == o;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		private static GameObject CloneTree(GameObject original, string name, Dictionary<Object, Object> copies)
		{
			GameObject clone = new GameObject(name);
			clone.tag = original.tag;
			copies[original] = clone;
			copies[original.transform] = clone.transform;
			foreach (Component component in original.components)
			{
				if (!(component is Transform))
				{
					Component copy = (Component)Activator.CreateInstance(component.GetType(), true);
					clone.Attach(copy);
					copies[component] = copy;
				}
			}
			for (int i = 0; i < original.transform.childCount; i++)
			{
				Transform child = original.transform.GetChild(i);
				GameObject childClone = CloneTree(child.gameObject, child.gameObject.name, copies);
				childClone.transform.parent = clone.transform;
				childClone.transform.localPosition = child.localPosition;
				childClone.transform.localRotation = child.localRotation;
			}
			return clone;
		}

		private static void CopyFields(Object original, Object copy, Dictionary<Object, Object> copies)
		{
			for (Type type = copy.GetType(); type != typeof(Component); type = type.BaseType)
			{
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object value = field.GetValue(original);
					if (value is Object reference && !(reference is null) && copies.TryGetValue(reference, out Object mapped))
					{
						value = mapped;
					}
					field.SetValue(copy, value);
				}
			}
		}
	}
}
