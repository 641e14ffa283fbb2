using System;
using System.Diagnostics;

namespace BelleTor.DeviceService.ClientLib
{
  /// <summary>
  /// Writes the library's log lines to the trace listeners (configured in system.diagnostics).
  /// Logging never throws.
  /// </summary>
  public static class Logger
  {
    public static void Info( String message, String className, String methodName )
    {
      try
      {
        Trace.TraceInformation( "{0}.{1}: {2}", className, methodName, message );
      }
      catch
      {
      }
    }

    public static void Error( Exception ex, String className, String methodName )
    {
      try
      {
        Trace.TraceError( "{0}.{1}: {2}", className, methodName, ex );
      }
      catch
      {
      }
    }
  }
}
