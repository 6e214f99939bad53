// Stand-in for UnityEngine.Debug: writes to the console.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }

		public static void LogError(object message) { Console.Error.WriteLine(message); }
	}
}
