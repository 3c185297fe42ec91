using DGTExternal.DGTPrinterDriverIDs;
using LFPDriverUI.Model.Infrastructure.Configuration.Interfaces;
using LFPDriverUI.PrintObject.PrinterObjects;
using LFPDriverUI.PrintObject.PrinterObjects.Interfaces;
using LFPDriverUI.PrintObjects;
using LFPDriverUI.Services;
using LFPDriverUI.Services.Exceptions;
using PrinterExtensionLibrary;
using System;
using System.IO;
using System.Xml.Linq;
using System.Windows;
using System.Windows.Interop;

namespace LFPDriverUI.Infrastructure.Configuration
{
    #pragma warning disable
    /// <summary>
    /// Contains all the values passed to the DesktopManager driver from
    /// the spooler.
    /// </summary>
    public class DesktopContext : IDesktopContext
    {
        /// <summary>
        /// The spooler request behind this context must end in either SaveContext or CancelContext.
        /// </summary>
        private readonly IPrinterExtensionEventArgs m_eventContext;

        private IPrintCapabilities m_capabilities;
        private IPrintTicket m_ticket;

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="DesktopContext"/> class.
        /// </summary>
        /// <param name="eventArgs">The event context.</param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown if <paramref name="eventArgs"/> is <see langword="null"/>.
        /// </exception>
        public DesktopContext(IPrinterExtensionEventArgs eventArgs)
        {
            if (eventArgs == null)
            {
                // TraceAndThrow is relied on to throw; if it ever returned, a null context would
                // be stored.
                ServiceLocator.GetService<IExceptionService>().TraceAndThrow(new ArgumentNullException(nameof(eventArgs)));
            }

            m_eventContext = eventArgs;
        }

        /// <summary>
        /// Gets the print ticket.
        /// </summary>
        /// <value>
        /// The print ticket.
        /// </value>
        public IPrintTicket Ticket
        {
            get
            {
                // Only the first wrapper is cached, so all callers share the same ticket instance.
                return m_ticket ?? (m_ticket = new V4PrintTicket(m_eventContext.Ticket));
            }
        }

        /// <summary>
        /// Gets the print ticket capabilities.
        /// </summary>
        /// <value>
        /// The print ticket capabilities.
        /// </value>
        public IPrintCapabilities Capabilities
        {
            get
            {
                if (m_capabilities != null)
                {
                    return m_capabilities;
                }
                // Reading Ticket here also fills m_ticket, which the next line depends on.
                if (Ticket == null)
                {
                    return null;
                }

                m_capabilities = m_ticket.GetCapabilities();

                return m_capabilities;
            }
        }

        /// <summary>
        /// Gets the user properties.
        /// </summary>
        /// <value>
        /// The user properties.
        /// </value>
        /// <exception cref="System.ArgumentException">Thrown when an unknown
        /// user property is requested.</exception>
        public IPrintPropertyBag UserProperties
        {
            // A new wrapper is built on every access; the wrappers hold no state of their own, so
            // this is harmless.
            get { return new V4UserProperties(m_eventContext.UserProperties); }
        }

        /// <summary>
        /// Gets the driver properties.
        /// </summary>
        /// <value>
        /// The driver properties.
        /// </value>
        /// <exception cref="System.ArgumentException">Thrown when an unknown
        /// driver property is requested.</exception>
        public IPrintPropertyBag DriverProperties
        {
            get { return new V4DriverProperties(m_eventContext.DriverProperties); }
        }

        /// <summary>
        /// Gets the print queue.
        /// </summary>
        /// <value>
        /// The print queue.
        /// </value>
        public IPrintQueue Queue
        {
            // Each access builds a new V4PrintQueue that subscribes to the bidi event again, so
            // handlers attached to an earlier instance stay on that instance.
            get { return new V4PrintQueue(m_eventContext.Queue); }
        }

        /// <summary>
        /// Gets the current ticket as a XDocument.
        /// </summary>
        public XDocument TicketAsXDocument
        {
            get
            {
                XDocument xMergedDocument;
                using (Stream originalStream = Ticket.GetReadStream())
                {
                    xMergedDocument = XDocument.Load(originalStream);
                    // The stream is rewound before disposal; the loaded XDocument is independent
                    // of the stream.
                    originalStream.Seek(0, SeekOrigin.Begin);
                }
                return xMergedDocument;
            }
        }

        /// <summary>
        /// Gets the handler of the driver's window.
        /// </summary>
        public IntPtr ParentHandler
        {
            get
            {
                // Needs a main window; with none set this throws InvalidOperationException.
                return new WindowInteropHelper(Application.Current.MainWindow ?? throw new InvalidOperationException()).Handle;
            }
        }

        public void SaveContext()
        {
            // Completing the request tells the spooler to take the settings as changed.
            m_eventContext.Request.Complete();
        }

        public void Dispose()
        {
        }

        public void CancelContext(int errorCode, string errorDescription)
        {
            // Cancelling passes the error code and description back to the spooler.
            m_eventContext.Request.Cancel(errorCode, errorDescription);
        }
    }
    #pragma warning restore
}
