// Stand-in for PrinterExtensionLibrary (see README).
using System;

namespace PrinterExtensionLibrary
{
    /// <summary>
    /// The arguments of a driver event, with the window that the settings window belongs to.
    /// </summary>
    public class PrinterExtensionEventArgs : EventArgs, IPrinterExtensionEventArgs
    {
        public PrinterExtensionEventArgs(IPrintSchemaTicket ticket, IPrinterPropertyBag userProperties, IPrinterPropertyBag driverProperties, IPrinterQueue queue, PrinterExtensionRequest request, IntPtr windowParent, bool windowModal)
        {
            Ticket = ticket;
            UserProperties = userProperties;
            DriverProperties = driverProperties;
            Queue = queue;
            Request = request;
            WindowParent = windowParent;
            WindowModal = windowModal;
        }

        public IPrintSchemaTicket Ticket { get; }

        public IPrinterPropertyBag UserProperties { get; }

        public IPrinterPropertyBag DriverProperties { get; }

        public IPrinterQueue Queue { get; }

        public PrinterExtensionRequest Request { get; }

        public IntPtr WindowParent { get; }

        public bool WindowModal { get; }
    }
}
