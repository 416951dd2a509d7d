#:project src/Debuger.csproj
// The calling game script's part: switch logging on with a default colour for each kind, then log.
Debuger.InitLog(true, DebugColor.green, DebugColor.orange, DebugColor.red);
Debuger.Log("Game started");
Debuger.Log("Player spawned", DebugColor.blue);
Debuger.LogWarning("Health low");
Debuger.LogWarning("Ammo low", DebugColor.yellow);
Debuger.LogError("Save failed");
Debuger.LogError("Level missing", new UnityEngine.Object(), DebugColor.magenta);
