using System;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-in engine keeps one scene, one clock and one input state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PopulationEngine.Tests
{
	/// <summary>
	/// Each test starts in an empty scene with no gizmo draws, and reads the engine's log.
	/// </summary>
	public abstract class SceneTest : IDisposable
	{
		private readonly TextWriter console = Console.Out;
		protected readonly StringWriter log = new StringWriter();

		protected SceneTest()
		{
			GameObject.ClearScene();
			Gizmos.draws.Clear();
			Console.SetOut(log);
		}

		protected static Transform Group(params Vector3[] points)
		{
			Transform group = new GameObject("Waypoints").transform;
			foreach (Vector3 point in points)
			{
				Transform child = new GameObject("Waypoint").transform;
				child.position = point;
				child.parent = group;
			}
			return group;
		}

		protected static void AssertNear(Vector3 expected, Vector3 actual)
		{
			Assert.Equal(expected.x, actual.x, 3);
			Assert.Equal(expected.y, actual.y, 3);
			Assert.Equal(expected.z, actual.z, 3);
		}

		public void Dispose()
		{
			Console.SetOut(console);
		}
	}
}
