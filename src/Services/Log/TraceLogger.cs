/*
 * Sends warnings to every listener configured for Trace; it keeps no state of its own.
 */
using LFPDriverUI.Services.Log.Interfaces;
using System.Diagnostics;

namespace LFPDriverUI.Services.Log
{
    /// <summary>
    /// Writes the log through System.Diagnostics.Trace.
    /// </summary>
    public class TraceLogger : ILogger
    {
        #region ILogger Members

        public void WriteWarning(string message)
        {
            Trace.TraceWarning(message);
        }

        #endregion
    }
}
