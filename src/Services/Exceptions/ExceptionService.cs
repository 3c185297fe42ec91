/*
 * Writes each exception's full text, which includes its stack trace, as a Trace error; it keeps no
 * state.
 */
using System;
using System.Diagnostics;

namespace LFPDriverUI.Services.Exceptions
{
    /// <summary>
    /// Traces exceptions through System.Diagnostics.Trace.
    /// </summary>
    public class ExceptionService : IExceptionService
    {
        #region IExceptionService Members

        public void TraceAndThrow(Exception exception)
        {
            Trace.TraceError(exception.ToString());
            // Throwing this way restarts the stack trace at this method; the text traced above
            // keeps the earlier one.
            throw exception;
        }

        public void TraceUnhandled(Exception exception)
        {
            Trace.TraceError("Unhandled exception: " + exception);
        }

        #endregion
    }
}
