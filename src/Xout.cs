using System;
using System.Diagnostics;

namespace SyvoRix.VS10X.Common
{
  /// <summary>
  /// The extension's log: each message, with the exception when there is one, goes to Trace.
  /// </summary>
  public static class Xout
  {
    public static void LogExc(Exception e)
    {
      LogExc(null, e);
    }

    public static void LogExc(string message)
    {
      LogExc(message, null);
    }

    public static void LogExc(string message, Exception e)
    {
      Trace.WriteLine(string.Format("VS10X: {0}{1}{2}", message, message != null && e != null ? ": " : string.Empty, e));
    }
  }
}
