using LFPDriverUI.PrintObject.PrinterObjects.Interfaces;
using System;
using System.Xml.Linq;

namespace LFPDriverUI.Model.Infrastructure.Configuration
{
    /// <summary>
    /// What a view uses of one spooler request: its print objects, and the two ways to end it.
    /// </summary>
    public interface IContext : IDisposable
    {
        IPrintTicket Ticket { get; }

        IPrintCapabilities Capabilities { get; }

        IPrintPropertyBag UserProperties { get; }

        IPrintPropertyBag DriverProperties { get; }

        IPrintQueue Queue { get; }

        XDocument TicketAsXDocument { get; }

        /// <summary>
        /// Ends the request, telling the spooler to take the settings as changed.
        /// </summary>
        void SaveContext();

        /// <summary>
        /// Ends the request with the error code and description given.
        /// </summary>
        void CancelContext(int errorCode, string errorDescription);
    }
}
