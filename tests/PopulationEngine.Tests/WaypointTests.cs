/*
 * Checks the editor gizmos of a generator, a single waypoint and a waypoint group, and the group's
 * helpers that add and configure waypoint children. Drawing runs by sending OnDrawGizmos and is
 * checked through the recorded Gizmos.draws list, which Draws filters by kind and which tests
 * clear between phases. Visualizer builds a group at a given spot with red colour and size 3, and
 * added children are expected to copy both.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace PopulationEngine.Tests
{
	public class WaypointTests : SceneTest
	{
		/// <summary>
		/// Opaque red, compared for equality against gizmo colours and waypoint settings.
		/// </summary>
		private static readonly Color Red = new Color(1, 0, 0, 1);

		private static WaypointVisualizer Visualizer(Vector3 position)
		{
			GameObject group = new GameObject("Waypoints");
			group.transform.position = position;
			WaypointVisualizer visualizer = group.AddComponent<WaypointVisualizer>();
			visualizer.color = Red;
			visualizer.waypointSize = 3;
			return visualizer;
		}

		private static GizmoDraw[] Draws(string kind)
		{
			return Gizmos.draws.Where(draw => draw.kind == kind).ToArray();
		}

		[Fact]
		public void GeneratorDrawsItsSpawnRadiusOnlyAroundItself()
		{
			PopulationGenerator generator = new GameObject("Generator").AddComponent<PopulationGenerator>();
			generator.transform.position = new Vector3(1, 2, 3);
			generator.spawnRadius = 7;
			generator.radialColor = Red;
			// At the default area type the generator draws one red wire sphere of spawnRadius 7
			// around its own position.
			generator.gameObject.SendMessage("OnDrawGizmos");
			GizmoDraw sphere = Assert.Single(Gizmos.draws);
			Assert.Equal("WireSphere", sphere.kind);
			Assert.Equal(Red, sphere.color);
			Assert.Equal(7, sphere.radius);
			AssertNear(generator.transform.position, sphere.a);

			Gizmos.draws.Clear();
			// At SpawnAtWaypoints the sphere is not drawn at all.
			generator.areaType = PopulationGenerator.AreaType.SpawnAtWaypoints;
			generator.gameObject.SendMessage("OnDrawGizmos");
			Assert.Empty(Gizmos.draws);
		}

		[Fact]
		public void WaypointDrawsACubeOfItsSizeAndColourAndAYellowSphere()
		{
			Waypoint waypoint = new GameObject("Waypoint").AddComponent<Waypoint>();
			waypoint.transform.position = new Vector3(4, 5, 6);
			waypoint.color = Red;
			waypoint.waypointSize = 3;
			// Drawing gives a cube in the waypoint's colour with edge 3 from waypointSize, then a
			// yellow sphere at its position.
			waypoint.gameObject.SendMessage("OnDrawGizmos");
			Assert.Equal(2, Gizmos.draws.Count);
			GizmoDraw cube = Gizmos.draws[0];
			Assert.Equal("Cube", cube.kind);
			Assert.Equal(Red, cube.color);
			AssertNear(new Vector3(3, 3, 3), cube.b);
			Assert.Equal("Sphere", Gizmos.draws[1].kind);
			Assert.Equal(Color.yellow, Gizmos.draws[1].color);
			AssertNear(waypoint.transform.position, Gizmos.draws[1].a);
		}

		[Fact]
		public void VisualizerDrawsANodePerChildAndTheRouteClosedFromThreeChildren()
		{
			WaypointVisualizer visualizer = Visualizer(Vector3.zero);
			visualizer.AddWaypoint();
			visualizer.AddWaypoint();
			visualizer.transform.GetChild(1).position = new Vector3(0, 0, 5);
			// Two children give a cube each and one line from the first to the second, with no
			// closing line.
			visualizer.gameObject.SendMessage("OnDrawGizmos");
			Assert.Equal(2, Draws("Cube").Length);
			Assert.All(Draws("Cube"), cube => AssertNear(new Vector3(3, 3, 3), cube.b));
			GizmoDraw segment = Assert.Single(Draws("Line"));
			AssertNear(Vector3.zero, segment.a);
			AssertNear(new Vector3(0, 0, 5), segment.b);

			Gizmos.draws.Clear();
			// A third child adds a closing line: the third line runs from that child at 5, 0, 5
			// back to the first at the origin.
			visualizer.AddWaypoint();
			visualizer.transform.GetChild(2).position = new Vector3(5, 0, 5);
			visualizer.zoomWaypoints = true;
			visualizer.gameObject.SendMessage("OnDrawGizmos");
			// zoomWaypoints enlarges each cube to 4.5 by 600 by 4.5, that is 1.5, 200 and 1.5
			// times waypointSize 3.
			Assert.All(Draws("Cube"), cube => AssertNear(new Vector3(4.5f, 600, 4.5f), cube.b));
			Assert.Equal(3, Draws("Line").Length);
			AssertNear(new Vector3(5, 0, 5), Draws("Line")[2].b);
			AssertNear(Vector3.zero, Draws("Line")[2].a);
			Assert.All(Gizmos.draws, draw => Assert.Equal(Red, draw.color));

			Gizmos.draws.Clear();
			// hideAllInEditor suppresses every draw.
			visualizer.hideAllInEditor = true;
			visualizer.gameObject.SendMessage("OnDrawGizmos");
			Assert.Empty(Gizmos.draws);
		}

		[Fact]
		public void AddWaypointAddsAChildAtTheVisualizerWithItsSettings()
		{
			WaypointVisualizer visualizer = Visualizer(new Vector3(1, 2, 3));
			// AddWaypoint adds one child named Waypoint at the group's position carrying the
			// group's colour and size.
			visualizer.AddWaypoint();
			Transform child = Assert.Single(Enumerable.Range(0, visualizer.transform.childCount).Select(visualizer.transform.GetChild));
			Assert.Equal("Waypoint", child.gameObject.name);
			AssertNear(new Vector3(1, 2, 3), child.position);
			Assert.Equal(Red, child.GetComponent<Waypoint>().color);
			Assert.Equal(3, child.GetComponent<Waypoint>().waypointSize);
		}

		[Fact]
		public void StraightAndSurroundWaypointsArePlacedAroundTheVisualizer()
		{
			Vector3 at = new Vector3(1, 2, 3);
			WaypointVisualizer straight = Visualizer(at);
			// Six waypoints run along +z at 10-unit steps, the i-th at offset 10 × (i + 1), each
			// with the group colour.
			straight.AddStraightWaypoints();
			Assert.Equal(6, straight.transform.childCount);
			for (int i = 0; i < 6; i++)
			{
				AssertNear(at + new Vector3(0, 0, 10 * (i + 1)), straight.transform.GetChild(i).position);
				Assert.Equal(Red, straight.transform.GetChild(i).GetComponent<Waypoint>().color);
			}

			WaypointVisualizer surround = Visualizer(at);
			// Four waypoints sit 2 units out in the order +z, +x, −z, −x, each with size 3.
			surround.AddSurroundWaypoints();
			Vector3[] offsets = { new Vector3(0, 0, 2), new Vector3(2, 0, 0), new Vector3(0, 0, -2), new Vector3(-2, 0, 0) };
			Assert.Equal(4, surround.transform.childCount);
			for (int i = 0; i < 4; i++)
			{
				AssertNear(at + offsets[i], surround.transform.GetChild(i).position);
				Assert.Equal(3, surround.transform.GetChild(i).GetComponent<Waypoint>().waypointSize);
			}
		}

		[Fact]
		public void UpdateWaypointSettingsGivesEveryChildAWaypointWithTheSettings()
		{
			WaypointVisualizer visualizer = Visualizer(Vector3.zero);
			visualizer.AddWaypoint();
			// This child has no Waypoint; UpdateWaypointSettings should give it one and set blue
			// and size 6 on both children.
			new GameObject("Plain").transform.parent = visualizer.transform;
			visualizer.color = Color.blue;
			visualizer.waypointSize = 6;
			visualizer.UpdateWaypointSettings();
			for (int i = 0; i < 2; i++)
			{
				Waypoint waypoint = visualizer.transform.GetChild(i).GetComponent<Waypoint>();
				Assert.NotNull(waypoint);
				Assert.Equal(Color.blue, waypoint.color);
				Assert.Equal(6, waypoint.waypointSize);
			}
		}
	}
}
