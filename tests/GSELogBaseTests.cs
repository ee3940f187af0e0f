/*
 * Tests GSELogBase by redirecting console output and error into string writers, setting a level,
 * running log calls and comparing the captured text.
 */
using System;
using System.IO;
using Xunit;

public class GSELogBaseTests {
	/// <summary>
	/// The console streams are replaced and never restored, so each capture holds only text written
	/// after its own redirection.
	/// </summary>
	static (string, string) Capture(int lvl, Action log) {
		var o = new StringWriter();
		var e = new StringWriter();
		Console.SetOut(o);
		Console.SetError(e);
		GSELogBase.SetLogLevel(lvl);
		log();
		return (o.ToString(), e.ToString());
	}

	[Fact]
	public void EveryCallReachesTheLogAtLogDbg() {
		var (o, e) = Capture(3, () => {
			GSELogBase.LogDbg("a");
			GSELogBase.LogDbg("b", "red");
			GSELogBase.LogInfo("c");
			GSELogBase.LogInfo("d", "red");
			GSELogBase.LogWarn("e");
			GSELogBase.LogImpt("f");
			GSELogBase.LogImpt("g", "red");
			GSELogBase.LogErr("h");
			GSELogBase.LogErr("i", "red");
		});
		// At level 3 every call appears, and the second arguments never show in the text; errors
		// go to the error stream.
		Assert.Equal("a\nb\nc\nd\ne\nf\ng\n", o);
		Assert.Equal("h\ni\n", e);
	}

	[Fact]
	public void SetLogLevelDropsLowerLevels() {
		var (o, _) = Capture(2, () => {
			GSELogBase.LogDbg("a");
			GSELogBase.LogInfo("b");
		});
		Assert.Equal("b\n", o);
		(o, var e) = Capture(0, () => {
			GSELogBase.LogInfo("c");
			GSELogBase.LogWarn("d");
			GSELogBase.LogImpt("e");
			GSELogBase.LogErr("f");
		});
		// Level 0 still passes warnings, important messages and errors, so only LogInfo is
		// dropped.
		Assert.Equal("d\ne\n", o);
		Assert.Equal("f\n", e);
	}

	[Fact]
	public void LogExceptionWritesMessageAndStackTrace() {
		try {
			throw new InvalidOperationException("boom");
		} catch (Exception x) {
			var (_, e) = Capture(3, () => GSELogBase.LogException(x));
			// Expected: the message line, then the exception's own stack trace line.
			Assert.Equal("boom\n" + x.StackTrace + "\n", e);
		}
	}
}
