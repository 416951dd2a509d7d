/*
 * Sends messages to the Unity console only while a global switch is on, wrapping each in a
 * rich-text color tag. Static fields set by InitLog hold the switch and a default color for each
 * level. Each short overload forwards to its context overload with a null context, which uses the
 * per-call color unless it is None.
 */
using UnityEngine;

public class Debuger
{
	/// <summary>
	/// Off by default, so nothing is logged until InitLog(true) is called or this is set directly.
	/// </summary>
	public static bool EnableLog = false;
	public static DebugColor LogColor = DebugColor.black;
	public static DebugColor WarningColor  = DebugColor.black;
	public static DebugColor ErrorColor  = DebugColor.black ;
	/// <summary>
	/// Overwrites all four settings; omitted arguments reset to false and black rather than keeping
	/// the current values.
	/// </summary>
	public static void InitLog( bool enableLog = false, DebugColor logColor = DebugColor.black, DebugColor warningColor = DebugColor.black, DebugColor errorColor = DebugColor.black)
	{
		EnableLog = enableLog;
		LogColor = logColor;
		WarningColor = warningColor;
		ErrorColor = errorColor;
	}
	public static void Log(object message, DebugColor dColor = DebugColor.None)
	{
		Log (message, null, dColor);
	}
	public static void Log(object message,Object context ,DebugColor dColor= DebugColor.None)
	{
		if (EnableLog) 
		{
			// Log("hi", DebugColor.red) emits "<color=red>hi</color>"; passing None falls back to
			// LogColor. The enum name becomes the tag value.
			if(dColor != DebugColor.None)
				Debug.Log(string.Format("<color="+dColor.ToString()+">{0}</color>", message), context);
			else
				Debug.Log(string.Format("<color="+LogColor.ToString()+">{0}</color>", message), context);
		}
	}
	public static void LogError(object message, DebugColor dColor = DebugColor.None)
	{
		LogError (message, null, dColor);
	}
	public static void LogError(object message,Object context ,DebugColor dColor= DebugColor.None)
	{
		// Errors are also suppressed when EnableLog is false.
		if (EnableLog) 
		{
			if(dColor != DebugColor.None)
				Debug.LogError(string.Format("<color="+dColor.ToString()+">{0}</color>", message), context);
			else
				Debug.LogError(string.Format("<color="+ErrorColor.ToString()+">{0}</color>", message), context);
		}
	}
	public static void LogWarning(object message, DebugColor dColor = DebugColor.None)
	{
		LogWarning (message, null, dColor);
	}
	public static void LogWarning(object message,Object context ,DebugColor dColor= DebugColor.None)
	{
		if (EnableLog) 
		{
			if(dColor != DebugColor.None)
				Debug.LogWarning(string.Format("<color="+dColor.ToString()+">{0}</color>", message), context);
			else
				Debug.LogWarning(string.Format("<color="+WarningColor.ToString()+">{0}</color>", message), context);
		}
	}
}

public enum DebugColor
{
	/// <summary>
	/// Tells the Log methods to use the per-level default color instead.
	/// </summary>
	None,
	aqua,	
	black,
	blue,
	brown,
	cyan,
	darkblue,
	fuchsia,
	green,
	grey,
	lightblue,
	lime,
	magenta,
	maroon,
	navy,
	olive,
	orange,
	purple,
	red,
	silver,
	teal,
	white,
	yellow
}
