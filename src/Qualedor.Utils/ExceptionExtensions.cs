using System.Diagnostics;

namespace Qualedor.Utils;

/// <summary>
/// Output goes only to the configured Trace listeners, and callers carry on afterwards.
/// </summary>
public static class ExceptionExtensions
{
    /// <summary>
    /// Writes the exception to the trace listeners as an error
    /// </summary>
    public static void LogError(this Exception exception) => Trace.TraceError(exception.ToString());
}
