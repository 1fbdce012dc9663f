// Plain stand-in for the game engine's API, holding only what this project calls.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		/// <summary>
		/// Writes the message to standard output.
		/// </summary>
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
