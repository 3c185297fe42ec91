using DGTExternal.DGTPrinterDriverIDs;
using PrinterExtensionLibrary;
using LFPDriverUI.Model.Infrastructure;
using LFPDriverUI.Model.Infrastructure.Configuration;
using LFPDriverUI.Services;
using LFPDriverUI.View.ManagedMethods;
using LFPDriverUI.View.Sources;
using LFPDriverUI.View.Views.ClickViews;
using System;
using System.Windows;
using System.Windows.Interop;
using LFPDriverUI.Infrastructure.Configuration;
using LFPDriverUI.ViewModels.ClickFew;

namespace LFPDriverUI.V4.HPClick.Startup
{
    /// <summary>
    /// Stays resident and opens a settings window each time a supported driver raises an event.
    /// </summary>
    public sealed class App : Application, IDisposable
    {
        private static ViewManager m_viewManager;

        private PrinterExtensionManager[] m_managers;
        private bool m_disposed;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="App"/> class.
        /// Creates a new <see cref="App"/> object.
        /// </summary>
        public App()
        {
            // Explicit shutdown keeps the process alive after a settings window closes, so later
            // driver events can still be handled.
            ShutdownMode = ShutdownMode.OnExplicitShutdown;
        }

        #endregion

        #region Destructor

        /// <summary>
        /// Runs before the App instance is garbage collected.
        /// </summary>
        ~App()
        {
            Dispose(false);
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Private Methods

        protected override void OnStartup(StartupEventArgs eventArgs)
        {
            // One extension manager is created for each supported driver ID, in the same index
            // order as the ID table.
            int driverIdsLength = DgtPrinterDriverIDs.PrinterDriverIDs.Length;
            m_managers = new PrinterExtensionManager[driverIdsLength];

            for (int driverIdIndex = 0; driverIdIndex < driverIdsLength; driverIdIndex++)
            {
                m_managers[driverIdIndex] = new PrinterExtensionManager();
                m_managers[driverIdIndex].OnDriverEvent += OnDriverEvent;
                // Each ID must parse as a GUID; a malformed entry throws during startup.
                m_managers[driverIdIndex].EnableEvents(Guid.Parse(DgtPrinterDriverIDs.PrinterDriverIDs[driverIdIndex]));
            }
        }

        /// <summary>
        /// Each event runs the service and resource setup again before it builds a new window.
        /// </summary>
        private static void OnDriverEvent(object sender, PrinterExtensionEventArgs eventArgs)
        {
            ServicesInitialization.InitializeBasicServices();
            m_viewManager = ViewManagerFactory.GetInstance(ViewManagerTypes.Desktop);
            ViewManager.LoadApplicationResources();

            ClickUIMainWindow mainWindow = new ClickUIMainWindow();
            IContext context = new DesktopContext(eventArgs);

            m_viewManager.InitializeComponents(context, mainWindow, eventArgs.WindowParent);
            mainWindow.InitializeComponent();

            // Setting Owner to the caller's window keeps the dialog above it.
            WindowInteropHelper wndHelper = new WindowInteropHelper(mainWindow) { Owner = eventArgs.WindowParent };
            mainWindow.ShowInTaskbar = false;
            // A modal dialog blocks in ShowDialog until it closes; a modeless window returns at
            // once and is only flashed and brought forward.
            if (eventArgs.WindowModal)
            {
                mainWindow.ShowDialog();
            }
            else
            {
                mainWindow.Show();
                ManagedNativeMethods.FlashWindow(wndHelper.Handle);

                // Bring driver UI window in to focus if there is a different foreground window.
                // Need to be attached to foreground window thread before making driver 
                // window as foreground window
                IntPtr hwdDriver = wndHelper.Handle;
                IntPtr hwdFGW = ManagedNativeMethods.GetForegroundWindow();
                if (hwdDriver != hwdFGW)
                {
                    uint processIdNull;
                    uint processIdDriver;
                    // Attaching thread input lets this process take the foreground from another
                    // thread; it is detached again right after.
                    uint threadIdFGW = ManagedNativeMethods.GetWindowThreadProcessId(hwdFGW, out processIdNull);
                    uint threadIdDriver = ManagedNativeMethods.GetWindowThreadProcessId(hwdDriver, out processIdDriver);
                    // See MSDN GetWindowThreadProcessID method documentation. 
                    // If the GetWindowThreadProcessID returns 0, failed
                    if (threadIdFGW != 0 && threadIdDriver != 0 && threadIdFGW != threadIdDriver)
                    {
                        // Allow the driver UI process to take foreground
                        ManagedNativeMethods.AllowSetForegroundWindow(processIdDriver);
                        // Attach to the spooler thread that brought the UI window in to foreground.
                        ManagedNativeMethods.AttachThreadInput(threadIdFGW, threadIdDriver, true);
                        ManagedNativeMethods.SetForegroundWindow(hwdDriver);
                        ManagedNativeMethods.AttachThreadInput(threadIdFGW, threadIdDriver, false);
                    }
                }
            }
        }

        /// <summary>
        /// The loop must use the same ID table that OnStartup used; it runs only if OnStartup has
        /// created m_managers.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!m_disposed)
            {
                if (disposing)
                {
                    int driverIdsLength = DgtPrinterDriverIDs.PrinterDriverIDs.Length;
                    for (int driverIdIndex = 0; driverIdIndex < driverIdsLength; driverIdIndex++)
                    {
                        m_managers[driverIdIndex].OnDriverEvent -= OnDriverEvent;
                        m_managers[driverIdIndex].DisableEvents();
                        m_managers[driverIdIndex] = null;
                    }
                    m_managers = null;
                }

                m_disposed = true;
            }
        }

        #endregion
    }
}
