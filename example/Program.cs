using System;

GSELogBase.LogInit();
GSELogBase.SetLogLevel(int.Parse(args[0]));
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
