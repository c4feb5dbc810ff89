using System.Diagnostics;

namespace Jalvovio.Libraries.NordaVia
{
    /// <summary>
    /// Writes diagnostic lines to the trace listeners.
    /// </summary>
    public static class TraceWriter
    {
        public static void Warning(string message)
        {
            Trace.TraceWarning(message);
        }
    }
}
