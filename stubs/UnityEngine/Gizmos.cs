// Plain stand-in for the game engine's API, holding only what this project calls.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// One recorded gizmo draw. For a cube, a is the centre and b the size; for a sphere or wire
	/// sphere, a is the centre; for a line, a and b are its ends.
	/// </summary>
	public struct GizmoDraw
	{
		public string kind;
		public Color color;
		public Vector3 a;
		public Vector3 b;
		public float radius;
	}

	/// <summary>
	/// Stands in for the editor's renderer: each draw is recorded in draws, which the host reads
	/// and clears.
	/// </summary>
	public static class Gizmos
	{
		public static readonly List<GizmoDraw> draws = new List<GizmoDraw>();

		public static Color color { get; set; }

		public static void DrawCube(Vector3 center, Vector3 size)
		{
			Record("Cube", center, size, 0f);
		}

		public static void DrawSphere(Vector3 center, float radius)
		{
			Record("Sphere", center, Vector3.zero, radius);
		}

		public static void DrawWireSphere(Vector3 center, float radius)
		{
			Record("WireSphere", center, Vector3.zero, radius);
		}

		public static void DrawLine(Vector3 from, Vector3 to)
		{
			Record("Line", from, to, 0f);
		}

		private static void Record(string kind, Vector3 a, Vector3 b, float radius)
		{
			draws.Add(new GizmoDraw { kind = kind, color = color, a = a, b = b, radius = radius });
		}
	}
}
