using System;

namespace LFPDriverUI.Services.Exceptions
{
    /// <summary>
    /// Traces the exceptions of the application.
    /// </summary>
    public interface IExceptionService
    {
        /// <summary>
        /// Traces the exception, then throws it.
        /// </summary>
        void TraceAndThrow(Exception exception);

        void TraceUnhandled(Exception exception);
    }
}
