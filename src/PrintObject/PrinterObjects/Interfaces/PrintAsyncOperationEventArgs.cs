/*
 * Carries the result of an IPrintAsyncOperation to Completed handlers; both values are set once in
 * the constructor and are only read after.
 */
using System;

namespace LFPDriverUI.PrintObject.PrinterObjects.Interfaces
{
    /// <summary>
    /// The ticket that an async operation ends with, and its HRESULT.
    /// </summary>
    public class PrintAsyncOperationEventArgs : EventArgs
    {
        private readonly IPrintTicket m_ticket;
        private readonly int m_statusHResult;

        public PrintAsyncOperationEventArgs(IPrintTicket ticket, int statusHResult)
        {
            m_ticket = ticket;
            m_statusHResult = statusHResult;
        }

        public IPrintTicket Ticket
        {
            get { return m_ticket; }
        }

        /// <summary>
        /// Under HRESULT rules, zero or positive means success and negative means failure.
        /// </summary>
        public int StatusHResult
        {
            get { return m_statusHResult; }
        }
    }
}
