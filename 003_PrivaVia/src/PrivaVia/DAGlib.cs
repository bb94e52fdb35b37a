/*
 * DAGFaultf formats its message, falling back to the raw format text on error, and always throws
 * it as an Exception from finally. DAGAssert faults with the caller's file and line.
 */
namespace PrivaVia
{
using System;
using System.Diagnostics;

abstract class DAGlib
{
	public static void DAGFaultf(string fmt, params object[] args)
	{
		string messg = fmt;
		try {
			messg = String.Format(fmt, args);
		} catch { } finally {
			throw new Exception(messg);
		}
	}

	public static void DAGAssert(bool test)
	{
		if (test)
			return;
		StackFrame f = new StackFrame(1, true);
		DAGFaultf("DAG Failure at {0}:{1}", f.GetFileName(), f.GetFileLineNumber());
	}

	public static void DAGDebugf(string fmt, params object[] args)
	{
		Console.Write(fmt, args);
	}
}
}
