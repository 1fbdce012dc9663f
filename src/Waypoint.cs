/*
 * Draws editor gizmos at this object's position: a translucent cube sized by waypointSize, topped
 * with a small yellow sphere.
 */
using UnityEngine;

namespace PopulationEngine
{
	public class Waypoint : PopulationBase
	{
		public Color color = new Color(0f, 0f, 1f, 0.5f);
		[Range(0f,10f)]
		public float waypointSize = 2f;

		#region draw gizmos
		private void OnDrawGizmos()
		{
			Gizmos.color = color;
			Gizmos.DrawCube(transform.position, new Vector3(waypointSize, waypointSize, waypointSize));
			// The sphere's radius is fixed at 0.5, so it stays visible as a center marker whatever
			// the cube size.
			Gizmos.color = Color.yellow;
			Gizmos.DrawSphere(transform.position, 0.5f);
		}
		#endregion
	}
}
