/*
 * Draws editor gizmos for a route made from this object's direct children, taken in hierarchy
 * order, and offers helpers that create or refresh those children as waypoints. OnDrawGizmos
 * recounts the children on every pass, draws a cube at each child and a line between each
 * consecutive pair, then can close the route from the last child back to the first. The Add
 * methods append children named "Waypoint" that carry a Waypoint component with this visualizer's
 * color and waypointSize. UpdateWaypointSettings pushes those same two values to every child.
 */
using UnityEngine;

namespace PopulationEngine
{
	[AddComponentMenu("POPULATION ENGINE/Waypoint Visualizer")]
	public class WaypointVisualizer : PopulationBase
	{
		public bool showWaypointNodes = true;
		public bool showRouteInEditor = true;
		/// <summary>
		/// Loop closing only happens with three or more children, because with two the closing line
		/// would retrace the single existing segment.
		/// </summary>
		public bool Draw_As_Loop = true;
		[Range(0.00f, 10.00f)]
		public float waypointSize = 2.00f;
		public Color color = new Color(0.00f, 0.00f, 1.00f, 0.50f);
		[Header("Load waypoint group into Waypoint Group slot")]
		[Header("Copy/Paste unlimited child objects")]
		public bool hideAllInEditor = false;
		/// <summary>
		/// Stretches each cube vertically, so with waypointSize 2 a cube is 3 x 400 x 3 instead of
		/// 2 x 2 x 2.
		/// </summary>
		public bool zoomWaypoints = false;
		/// <summary>
		/// Holds the child count, which is overwritten at the start of each gizmo pass.
		/// </summary>
		private int waypointCount;

		private void Start()
		{
		}

		private void OnDrawGizmos()
		{
			// Read fresh on each draw, so children that are added, removed or reordered show up at
			// once.
			waypointCount = base.transform.childCount;
			if (waypointCount > 0 && !hideAllInEditor)
			{
				for (int i = 0; i < waypointCount; i++)
				{
					if (base.transform.GetChild(i) != null)
					{
						if (showWaypointNodes)
						{
							Gizmos.color = color;
                            if (zoomWaypoints)
                            {
                                Gizmos.DrawCube(base.transform.GetChild(i).position, new Vector3(waypointSize * 1.50f, waypointSize * 200.00f, waypointSize * 1.50f));
                            }
                            else
                            {
                                Gizmos.DrawCube(base.transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
                            }
						}
						if (showRouteInEditor)
						{
							// Each child after the first links back to its predecessor, so n
							// children produce n - 1 segments.
							if (i > 0)
							{
								Gizmos.color = color;
								Gizmos.DrawLine(base.transform.GetChild(i - 1).position, base.transform.GetChild(i).position);
							}
						}
					}
				}
				if (showRouteInEditor)
				{
					// Closing segment joining child 0 and the last child, for example 0 and 3 when
					// there are four children.
					if (waypointCount > 2)
					{
						if (Draw_As_Loop)
						{
							Gizmos.color = color;
							Gizmos.DrawLine(base.transform.GetChild(0).position, base.transform.GetChild(waypointCount - 1).position);
						}
					}
				}
			}
		}
		public void AddWaypoint()
		{
			GameObject go = new GameObject("Waypoint");
			go.transform.parent = base.transform;
			go.AddComponent<Waypoint>();
			// Setting the parent puts the new child last, so it extends the route, and zeroing its
			// local position puts it on the visualizer itself.
			go.transform.localPosition = Vector3.zero;
			go.transform.localRotation = Quaternion.identity;
			go.GetComponent<Waypoint>().color = color;
            go.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		public void AddStraightWaypoints()
		{
			float distanceBetweenWaypoints = 10.00f;
			// Makes six waypoints along world +Z, spaced 10 units apart starting 10 units out, so
			// a parent at z = 5 gives z = 15, 25, and so on up to 65.
			for (int i = 1; i < 7; i++)
			{
				GameObject go = new GameObject("Waypoint");
				go.transform.parent = base.transform;
				go.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + (i * distanceBetweenWaypoints));
                go.AddComponent<Waypoint>();
				go.GetComponent<Waypoint>().color = color;
                go.GetComponent<Waypoint>().waypointSize = waypointSize;
			}
		}
		/// <summary>
		/// Makes four waypoints 2 units out in world space, in the order +Z, +X, -Z, -X, so the
		/// drawn route circles the object.
		/// </summary>
		public void AddSurroundWaypoints()
		{
			GameObject goUp = new GameObject("Waypoint");
			goUp.transform.parent = base.transform;
			goUp.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 2.00f);
            goUp.AddComponent<Waypoint>();
			goUp.GetComponent<Waypoint>().color = color;
			goUp.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject goRight = new GameObject("Waypoint");
			goRight.transform.parent = base.transform;
			goRight.transform.position = new Vector3(base.transform.position.x + 2.00f, base.transform.position.y, base.transform.position.z);
            goRight.AddComponent<Waypoint>();
			goRight.GetComponent<Waypoint>().color = color;
            goRight.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject goDown = new GameObject("Waypoint");
			goDown.transform.parent = base.transform;
			goDown.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z - 2.00f);
            goDown.AddComponent<Waypoint>();
			goDown.GetComponent<Waypoint>().color = color;
            goDown.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject goLeft = new GameObject("Waypoint");
			goLeft.transform.parent = base.transform;
			goLeft.transform.position = new Vector3(base.transform.position.x - 2.00f, base.transform.position.y, base.transform.position.z);
            goLeft.AddComponent<Waypoint>();
			goLeft.GetComponent<Waypoint>().color = color;
            goLeft.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		public void UpdateWaypointSettings()
		{
			// With no children the method returns without doing anything.
			if (base.transform.childCount != 0)
            {
                for (int i = 0; i < base.transform.childCount; i++)
                {
                    // Children that lack a Waypoint component, such as pasted plain objects, gain
                    // one here before the shared color and size are set.
                    if (base.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
                    {
                        base.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
                        base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
                        base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
                    }
                    else
                    {
                        base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
                        base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
                    }
				}
			}
		}
	}
}
