/*
 * Checks how a generator steps through its waypoint group's children for each route type, using
 * three waypoints on x at 1, 2 and 3. Each test builds a generator through Route, then asks for
 * next indices, next and current positions, and whether the route ends at an index. Bad indices
 * and a missing group should log a warning and give zero.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using RouteType = PopulationEngine.PopulationGenerator.RouteType;

namespace PopulationEngine.Tests
{
	public class PopulationGeneratorRouteTests : SceneTest
	{
		/// <summary>
		/// Index i sits at x = i + 1, so each expected position reads straight off this array.
		/// </summary>
		private static readonly Vector3[] Points = { new Vector3(1, 0, 0), new Vector3(2, 0, 0), new Vector3(3, 0, 0) };

		private static PopulationGenerator Route(RouteType routeType)
		{
			PopulationGenerator generator = new GameObject("Generator").AddComponent<PopulationGenerator>();
			generator.waypointGroup = Group(Points);
			generator.routeType = routeType;
			return generator;
		}

		[Fact]
		public void LoopRouteWrapsToTheFirstWaypointAndNeverEnds()
		{
			PopulationGenerator loop = Route(RouteType.GoThruRouteLoop);
			Assert.Equal(1, loop.GetNextWaypointIndex(0));
			// With three children the index after 2 wraps to 0, so the next position from 2 is
			// Points[0].
			Assert.Equal(0, loop.GetNextWaypointIndex(2));
			AssertNear(Points[0], loop.GetNextWaypointPosition(2));
			AssertNear(Points[1], loop.GetCurrentWaypointPosition(1));
			// Index 3 lies past the last waypoint, yet a loop still never ends.
			Assert.False(loop.DoesRouteEnd(3));
		}

		[Fact]
		public void OnceRouteEndsAfterTheLastWaypoint()
		{
			PopulationGenerator once = Route(RouteType.GoThruRouteOnce);
			// After index 2 the next index is 3, one past the end, which has no position and gives
			// the zero vector; the route ends at that index, not at 2.
			Assert.Equal(3, once.GetNextWaypointIndex(2));
			AssertNear(Points[2], once.GetNextWaypointPosition(1));
			AssertNear(Vector3.zero, once.GetNextWaypointPosition(2));
			Assert.False(once.DoesRouteEnd(2));
			Assert.True(once.DoesRouteEnd(3));
		}

		[Fact]
		public void RandomRoutePicksAnyWaypointOfTheGroup()
		{
			// A fixed seed keeps the thirty draws repeatable; all three indices should appear
			// among them although the current index stays 0.
			Random.InitState(5);
			PopulationGenerator random = Route(RouteType.GoRandomWaypoint);
			int[] indices = Enumerable.Range(0, 30).Select(i => random.GetNextWaypointIndex(0)).ToArray();
			Assert.Equal(new[] { 0, 1, 2 }, indices.Distinct().OrderBy(i => i));
			for (int i = 0; i < 10; i++)
			{
				Assert.Contains(random.GetNextWaypointPosition(0).x, new[] { 1f, 2f, 3f });
			}
			Assert.False(random.DoesRouteEnd(5));
		}

		[Fact]
		public void BadIndexOrMissingGroupLogsOrGivesZero()
		{
			PopulationGenerator loop = Route(RouteType.GoThruRouteLoop);
			// A valid index gives the child transform itself; index 3 gives null and logs a
			// warning.
			Assert.Same(loop.waypointGroup.GetChild(1), loop.GetWaypointByID(1));
			Assert.Null(loop.GetWaypointByID(3));
			Assert.Contains("[Population Generator Warning]: Child does not exist at index: 3", log.ToString());
			// The current position is zero both past the end and at a negative index.
			AssertNear(Vector3.zero, loop.GetCurrentWaypointPosition(3));
			AssertNear(Vector3.zero, loop.GetCurrentWaypointPosition(-1));

			// With no group, both position and index queries give zero and a message asks for a
			// group.
			loop.waypointGroup = null;
			AssertNear(Vector3.zero, loop.GetNextWaypointPosition(0));
			Assert.Equal(0, loop.GetNextWaypointIndex(1));
			Assert.Contains("Population Generator requires a waypoint group! Please insert one.", log.ToString());
		}

		[Fact]
		public void LoadDllResourceReadsTheImageInTheResourcesFolder()
		{
			// The requested 16 by 16 size does not set the result: the texture takes the stored
			// image's 3 by 2 size.
			Texture2D texture = PopulationGenerator.LoadDllResource("Marker", 16, 16);
			Assert.Equal(3, texture.width);
			Assert.Equal(2, texture.height);
		}
	}
}
