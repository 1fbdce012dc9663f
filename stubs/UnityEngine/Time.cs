// Plain stand-in for the game engine's API, holding only what this project calls.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// The engine's clock and the InvokeRepeating calls that run on it.
	/// </summary>
	public static class Time
	{
		private sealed class Invoke
		{
			public MonoBehaviour target;
			public string methodName;
			public double due;
			public float repeatRate;
		}

		private static readonly List<Invoke> invokes = new List<Invoke>();
		private static double now;

		public static float deltaTime { get; private set; }

		public static float time
		{
			get { return (float)now; }
		}

		/// <summary>
		/// Engine's part: starts a new frame step seconds later (step becomes deltaTime) and runs
		/// each invoke that has fallen due, earliest first, so that one cancelled inside another
		/// does not run.
		/// </summary>
		public static void Advance(float step)
		{
			deltaTime = step;
			now += step;
			Input.NextFrame();
			while (true)
			{
				invokes.RemoveAll(invoke => invoke.target == null);
				Invoke next = null;
				foreach (Invoke invoke in invokes)
				{
					if (invoke.due <= now + 1e-6 && (next == null || invoke.due < next.due))
					{
						next = invoke;
					}
				}
				if (next == null)
				{
					return;
				}
				next.due += next.repeatRate;
				next.target.Call(next.methodName, null);
			}
		}

		internal static void Schedule(MonoBehaviour target, string methodName, float delay, float repeatRate)
		{
			invokes.Add(new Invoke { target = target, methodName = methodName, due = now + delay, repeatRate = repeatRate });
		}

		internal static void Cancel(MonoBehaviour target, string methodName)
		{
			invokes.RemoveAll(invoke => ReferenceEquals(invoke.target, target) && invoke.methodName == methodName);
		}
	}
}
