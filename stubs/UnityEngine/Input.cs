// Plain stand-in for the game engine's API, holding only what this project calls.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		Return,
		Q,
		E,
		R,
	}

	/// <summary>
	/// Keys, axes and the mouse as the host sets them for the current frame.
	/// </summary>
	public static class Input
	{
		private static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
		private static readonly HashSet<KeyCode> released = new HashSet<KeyCode>();
		private static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		/// <summary>
		/// The cursor in pixels; the host sets it.
		/// </summary>
		public static Vector3 mousePosition { get; set; }

		public static bool GetKey(KeyCode key)
		{
			return held.Contains(key);
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return released.Contains(key);
		}

		public static float GetAxis(string axisName)
		{
			return axes.TryGetValue(axisName, out float value) ? value : 0f;
		}

		/// <summary>
		/// Engine's part: the key is held from now until it is released.
		/// </summary>
		public static void HoldKey(KeyCode key)
		{
			held.Add(key);
		}

		/// <summary>
		/// Engine's part: the key is let go in this frame; GetKeyUp answers true until the clock
		/// moves on.
		/// </summary>
		public static void ReleaseKey(KeyCode key)
		{
			held.Remove(key);
			released.Add(key);
		}

		/// <summary>
		/// Engine's part: the value GetAxis gives for the axis from now on.
		/// </summary>
		public static void SetAxis(string axisName, float value)
		{
			axes[axisName] = value;
		}

		internal static void NextFrame()
		{
			released.Clear();
		}
	}
}
