using System;
using UnityEngine;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

public class GSELogBase {
	/// <summary>
	/// Lower levels are more important, and a filtered message passes when logLvl is at or above
	/// its level; with the default LogDbg every level passes, while SetLogLevel(1) suppresses
	/// LogInfo and LogDbg.
	/// </summary>
	protected static GSELogLvl logLvl = GSELogLvl.LogDbg;

	public static void LogInit() {
	}

	public static void LogClose() {
	}
	
	public static void SetLogLevel(int lvl) {
		// Any int is cast without a range check.
		logLvl = (GSELogLvl)lvl;
	}

	protected static void LogImpl(GSELogLvl lvl, string str) {
		LogImpl(lvl, str, "black");
	}
	
	protected static void LogImpl(GSELogLvl lvl, string str, string color) {
		// Only LogErr goes to Debug.LogError; every other level is written through Debug.Log.
		switch (lvl) {
		case GSELogLvl.LogErr:
			Debug.LogError(str);
			break;
		
		default:
			Debug.Log(str);
			break;
		}
	}
	
	/// <summary>
	/// Calls to this method are removed at compile time unless DEBUG is defined, so the level check
	/// runs only in such builds.
	/// </summary>
	[Conditional("DEBUG")]
	public static void LogDbg(string str) {
		if (logLvl >= GSELogLvl.LogDbg)
			LogImpl(GSELogLvl.LogDbg, str);
	}
	
	[Conditional("DEBUG")]
	public static void LogInfo(string str) {
		if (logLvl >= GSELogLvl.LogInfo)
			LogImpl(GSELogLvl.LogInfo, str);
	}
	
	[Conditional("DEBUG")]
	public static void LogWarn(string str) {
		LogImpl(GSELogLvl.LogInfo, str, "yellow");
	}
	
	public static void LogErr(string str) {
		LogImpl(GSELogLvl.LogErr, str, "red");
	}
	
	public static void LogImpt(string str) {
		LogImpl(GSELogLvl.LogImpt, str);
	}
	
	public static void LogException(Exception e) {
		// Logs the message and stack trace on separate lines at error level.
		LogImpl(GSELogLvl.LogErr, e.Message + "\n" + e.StackTrace);
	}
	
	[Conditional("DEBUG")]
	public static void LogDbg(string str, string color) {
		if (logLvl >= GSELogLvl.LogDbg)
			LogImpl(GSELogLvl.LogDbg, str, color);
	}
	
	/// <summary>
	/// Unlike the single-argument LogInfo, this overload has no Conditional attribute and runs in
	/// every build.
	/// </summary>
	public static void LogInfo(string str, string color) {
		if (logLvl >= GSELogLvl.LogInfo)
			LogImpl(GSELogLvl.LogInfo, str, color);
	}
	
	public static void LogErr(string str, string color) {
		LogImpl(GSELogLvl.LogErr, str, color);
	}
	
	public static void LogImpt(string str, string color) {
		LogImpl(GSELogLvl.LogImpt, str, color);
	}
	
	[Conditional("NEVER_COMPILE")]
	public static void TODO(string msg) {
	}
}

public enum GSELogLvl {
	LogImpt = 0,
	LogErr = 1,
	LogInfo = 2,
	LogDbg = 3,
}
