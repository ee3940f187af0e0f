// Stands in for the Unity engine's UnityEngine.Debug class outside Unity.
using System;

namespace UnityEngine {
	/// <summary>
	/// Writes to the process console, whereas Unity sends these to its own log.
	/// </summary>
	public static class Debug {
		public static void Log(object message) {
			Console.Out.WriteLine(message);
		}

		public static void LogError(object message) {
			Console.Error.WriteLine(message);
		}
	}
}
