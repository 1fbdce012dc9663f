// Plain stand-in for the game engine's API, holding only what this project calls.
namespace UnityEngine
{
	public static class Random
	{
		private static System.Random generator = new System.Random();

		/// <summary>
		/// Restarts the sequence from seed, for repeatable runs.
		/// </summary>
		public static void InitState(int seed)
		{
			generator = new System.Random(seed);
		}

		/// <summary>
		/// min included, max excluded.
		/// </summary>
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}

		public static float Range(float min, float max)
		{
			return min + (float)generator.NextDouble() * (max - min);
		}

		public static Vector3 insideUnitSphere
		{
			get
			{
				while (true)
				{
					Vector3 point = new Vector3(Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f));
					if (point.x * point.x + point.y * point.y + point.z * point.z <= 1f)
					{
						return point;
					}
				}
			}
		}
	}
}
