// Plain stand-in for the game engine's API, holding only what this project calls.
using System;

namespace UnityEngine
{
	public class Collider : Component
	{
	}

	/// <summary>
	/// An axis-aligned box of the given size, centred at the object's position plus center.
	/// </summary>
	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1f, 1f, 1f);
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public float distance;
		public Collider collider;

		public Transform transform
		{
			get { return collider.transform; }
		}
	}

	public static class Physics
	{
		/// <summary>
		/// The nearest box collider of the scene that the ray enters within maxDistance. A box
		/// that the ray starts inside is not hit.
		/// </summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = default(RaycastHit);
			float length = (float)Math.Sqrt(direction.x * direction.x + direction.y * direction.y + direction.z * direction.z);
			Vector3 unit = direction / length;
			float[] start = { origin.x, origin.y, origin.z };
			float[] step = { unit.x, unit.y, unit.z };
			bool found = false;
			foreach (GameObject gameObject in GameObject.scene)
			{
				foreach (Component component in gameObject.components)
				{
					if (!(component is BoxCollider box))
					{
						continue;
					}
					Vector3 middle = gameObject.transform.position + box.center;
					float[] low = { middle.x - box.size.x / 2f, middle.y - box.size.y / 2f, middle.z - box.size.z / 2f };
					float[] high = { middle.x + box.size.x / 2f, middle.y + box.size.y / 2f, middle.z + box.size.z / 2f };
					float enter = float.NegativeInfinity;
					float exit = float.PositiveInfinity;
					for (int axis = 0; axis < 3; axis++)
					{
						if (step[axis] == 0f)
						{
							if (start[axis] < low[axis] || start[axis] > high[axis])
							{
								exit = float.NegativeInfinity;
							}
							continue;
						}
						float t1 = (low[axis] - start[axis]) / step[axis];
						float t2 = (high[axis] - start[axis]) / step[axis];
						enter = Math.Max(enter, Math.Min(t1, t2));
						exit = Math.Min(exit, Math.Max(t1, t2));
					}
					if (enter >= 0f && enter <= exit && enter <= maxDistance && (!found || enter < hitInfo.distance))
					{
						found = true;
						hitInfo = new RaycastHit { point = origin + unit * enter, distance = enter, collider = box };
					}
				}
			}
			return found;
		}
	}
}
