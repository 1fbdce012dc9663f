// Plain stand-in for the game engine's API, holding only what this project calls.
namespace UnityEngine
{
	/// <summary>
	/// The window's size in pixels; the host sets it.
	/// </summary>
	public static class Screen
	{
		public static int width { get; set; } = 1920;

		public static int height { get; set; } = 1080;
	}
}
