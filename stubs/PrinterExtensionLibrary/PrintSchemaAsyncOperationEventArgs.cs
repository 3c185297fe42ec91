// Stand-in for PrinterExtensionLibrary (see README).
using System;

namespace PrinterExtensionLibrary
{
    public class PrintSchemaAsyncOperationEventArgs : EventArgs
    {
        public PrintSchemaAsyncOperationEventArgs(IPrintSchemaTicket ticket, int statusHResult)
        {
            Ticket = ticket;
            StatusHResult = statusHResult;
        }

        public IPrintSchemaTicket Ticket { get; }

        public int StatusHResult { get; }
    }
}
