// A stand-in for the Unity engine, not the engine: only what src/Debuger.cs calls, so that it builds and runs here.
// Debug writes each call as one console line: its kind, the message as given, and the context when one is given.
namespace UnityEngine
{
	public class Object
	{
	}

	public static class Debug
	{
		public static void Log(object message, Object context) { Write("Log", message, context); }
		public static void LogWarning(object message, Object context) { Write("LogWarning", message, context); }
		public static void LogError(object message, Object context) { Write("LogError", message, context); }

		static void Write(string kind, object message, Object context)
		{
			System.Console.WriteLine(kind + ": " + message + (context == null ? "" : " (context: " + context + ")"));
		}
	}
}
