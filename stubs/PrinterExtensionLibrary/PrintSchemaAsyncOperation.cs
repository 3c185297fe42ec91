// Stand-in for PrinterExtensionLibrary (see README).
using System;

namespace PrinterExtensionLibrary
{
    /// <summary>
    /// Does its work when started and raises Completed with the ticket and the work's HRESULT.
    /// </summary>
    public class PrintSchemaAsyncOperation : IPrintSchemaAsyncOperation
    {
        private readonly IPrintSchemaTicket m_ticket;
        private readonly Func<int> m_work;

        public PrintSchemaAsyncOperation(IPrintSchemaTicket ticket, Func<int> work)
        {
            m_ticket = ticket;
            m_work = work;
        }

        public event EventHandler<PrintSchemaAsyncOperationEventArgs> Completed;

        public void Start()
        {
            int statusHResult = m_work();
            Completed?.Invoke(this, new PrintSchemaAsyncOperationEventArgs(m_ticket, statusHResult));
        }
    }
}
