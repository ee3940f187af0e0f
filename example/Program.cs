/*
 * Initializes logging, applies an optional numeric level from the first argument, writes one
 * message per level and a caught exception, then closes.
 */
using System;

GSELogBase.LogInit();
// A missing or non-numeric argument leaves the level unchanged.
if (args.Length > 0 && int.TryParse(args[0], out int lvl))
	GSELogBase.SetLogLevel(lvl);
GSELogBase.LogDbg("debug message");
GSELogBase.LogInfo("info message");
GSELogBase.LogWarn("warning message");
GSELogBase.LogImpt("important message");
GSELogBase.LogErr("error message");
try {
	throw new InvalidOperationException("example exception");
} catch (Exception e) {
	GSELogBase.LogException(e);
}
GSELogBase.LogClose();
