/*
 * Serves as the process entry for the driver UI. Main starts basic services, hooks process-wide
 * unhandled exceptions, runs the App until it shuts down, disposes it and exits with 0. Any
 * failure on the way, caught or unhandled, is traced through the exception service and ends the
 * process with -1.
 */
using LFPDriverUI.Model.Infrastructure;
using LFPDriverUI.Services;
using LFPDriverUI.Services.Exceptions;
using System;
using System.Runtime.ExceptionServices;
using System.Security;

namespace LFPDriverUI.V4.HPClick.Startup
{
    public static class Entry
    {
        private static App m_app;

        #region Public Methods

#pragma warning disable
        /// <summary>
        /// WPF needs its UI thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            try
            {
                // Runs first because both exception paths look up the exception service through
                // ServiceLocator.
                ServicesInitialization.InitializeBasicServices();
                AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionMessage;

                m_app = new App();
                // Blocks until an explicit shutdown, since App sets
                // ShutdownMode.OnExplicitShutdown; only then are the managers disposed.
                m_app.Run();
                m_app.Dispose();

                Environment.Exit(0);
            }
            catch (Exception exception)
            {
                ServiceLocator.GetService<IExceptionService>().TraceUnhandled(exception);
                Environment.Exit(-1);
            }
        }
#pragma warning restore

        #endregion
        #region Private Methods

        [HandleProcessCorruptedStateExceptions, SecurityCritical]
        private static void UnhandledExceptionMessage(object obj, UnhandledExceptionEventArgs args)
        {
            ServiceLocator.GetService<IExceptionService>().TraceUnhandled((Exception) args.ExceptionObject);
            Environment.Exit(-1);
        }

        #endregion
    }
}
