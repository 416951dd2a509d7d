/*
 * Checks the console lines that Debuger's log calls produce. Each test first sets the static
 * logging state, then captures output through Run and compares it with the exact expected text.
 */
using System;
using System.IO;
using Xunit;

// One class, so that the tests never run in parallel against the static console and settings.
public class DebugerTests
{
	static string Run(Action calls)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		calls();
		// Carriage returns are dropped so that the expected strings, which use \n alone, also
		// match where WriteLine ends lines with \r\n.
		return output.ToString().Replace("\r", "");
	}

	[Fact]
	public void InitLogSetsTheDefaultColourOfEachKind()
	{
		Debuger.InitLog(true, DebugColor.green, DebugColor.orange, DebugColor.red);
		// Passing DebugColor.None is expected to fall back to the default colour, red here.
		Assert.Equal("Log: <color=green>a</color>\nLogWarning: <color=orange>b</color>\nLogError: <color=red>c</color>\n",
			Run(() => { Debuger.Log("a"); Debuger.LogWarning("b"); Debuger.LogError("c", DebugColor.None); }));
	}

	[Fact]
	public void AChosenColourWinsOverTheDefault()
	{
		Debuger.InitLog(true, DebugColor.green, DebugColor.orange, DebugColor.red);
		Assert.Equal("Log: <color=blue>a</color>\nLogWarning: <color=yellow>b</color>\nLogError: <color=aqua>c</color>\n",
			Run(() => { Debuger.Log("a", DebugColor.blue); Debuger.LogWarning("b", DebugColor.yellow); Debuger.LogError("c", DebugColor.aqua); }));
	}

	[Fact]
	public void TheContextReachesDebug()
	{
		// With no colours given, the expected text shows black for Log and LogError.
		Debuger.InitLog(true);
		var context = new UnityEngine.Object();
		Assert.Equal("Log: <color=black>a</color> (context: UnityEngine.Object)\nLogWarning: <color=blue>b</color> (context: UnityEngine.Object)\nLogError: <color=black>c</color> (context: UnityEngine.Object)\n",
			Run(() => { Debuger.Log("a", context); Debuger.LogWarning("b", context, DebugColor.blue); Debuger.LogError("c", context); }));
	}

	[Fact]
	public void NothingIsWrittenWithLoggingOff()
	{
		// Rerunning the static initializer resets Debuger's static fields before the first check.
		typeof(Debuger).TypeInitializer.Invoke(null, null);
		Action all = () => { Debuger.Log("a"); Debuger.LogWarning("b", new UnityEngine.Object()); Debuger.LogError("c", DebugColor.red); };
		Assert.Equal("", Run(all));
		Debuger.InitLog(true);
		// Logging switched on and then off must still write nothing.
		Debuger.InitLog(false, DebugColor.green, DebugColor.orange, DebugColor.red);
		Assert.Equal("", Run(all));
	}
}
