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

		public void Dispose()
		{
			Console.SetOut(console);
		}
	}
}
